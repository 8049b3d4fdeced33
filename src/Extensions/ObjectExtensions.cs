/*
 * JSON helpers built on System.Text.Json. They turn any object into indented JSON text or into
 * compact UTF-8 bytes, and read those bytes back into a given class type.
 */
using System.Text.Json;

namespace TorroRa.Objects.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// One shared, read-only options instance, so every ToJson call uses the same indented
        /// formatting.
        /// </summary>
        private static readonly JsonSerializerOptions _opts = new JsonSerializerOptions { WriteIndented = true};

        public static string ToJson(this object obj)
        {
            // A null object gives an empty string rather than the text "null".
            if (obj == null)
                return string.Empty;

            return JsonSerializer.Serialize(obj, _opts);
        }

        public static byte[] ToByteArray(this object obj)
        {
            // Unlike ToJson, null gives a null array, and the bytes use default, non-indented
            // options.
            if (obj == null)
                return null;

            return JsonSerializer.SerializeToUtf8Bytes(obj);
        }

        public static T FromByteArray<T>(this byte[] byteArray) where T : class
        {
            return (T)JsonSerializer.Deserialize(byteArray, typeof(T));
        }

        /// <summary>
        /// Internal helper: for example, value 5 with label "Qty" gives "Qty='5'". A null value, or
        /// one whose ToString is empty, gives an empty string.
        /// </summary>
        internal static string ToLabelValueStringOrEmpty(this object value, string label)
        {
            if (value == null)
                return string.Empty;

            var newValue = value.ToString();
            if (newValue == string.Empty)
                return string.Empty;
            return $"{label}='{newValue}'";
        } 
    }
}
