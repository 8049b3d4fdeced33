/*
 * General API reply with an error code, a message and string data; Success gives code 0 with
 * "SUCCESS", Error gives code 1 with the given message, and both leave Data null.
 */
namespace TorroRa.Objects.Common
{
    public class JsonResponse
    {
        public int ErrorCode { get; set; }

        public string Message { get; set; }

        public string Data { get; set; }

        public static JsonResponse Success()
        {
            return new JsonResponse { ErrorCode = 0, Message = "SUCCESS" };
        }

        public static JsonResponse Error(string message)
        {
            return new JsonResponse { ErrorCode = 1, Message = message };
        }
    }
}
