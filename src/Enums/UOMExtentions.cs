/*
 * Converts unit-of-measure values between the UOM enum and short text codes: Each is "EA" and Case
 * is "CS". It also holds a QueueStatus string helper.
 */
using System;

namespace TorroRa.Objects.Enums
{
    public static class UOMExtentions
    {
        public static string ToUOMString(this UOM me)
        {
            switch (me)
            {
                case UOM.Each:
                    return "EA";
                case UOM.Case:
                    return "CS";
                // Any other UOM member is written out as its enum name, so it will not read back
                // through StringToUom as itself.
                default:
                    return me.ToString();

            }
        }

        public static string ToString(this QueueStatus me)
        {
            // Instance methods take priority over extension methods, so this call resolves to
            // Enum.ToString and does not call itself.
            return me.ToString();

        }

        public static UOM StringToUom(string uom)
        {
            // Matching is case-insensitive through ToUpper, so "cs" becomes "CS" and maps to Case.
            // A null argument throws NullReferenceException here.
            uom = uom.ToUpper();
            switch (uom)
            {
                case "EA":
                    return UOM.Each;
                case "CS":
                    return UOM.Case;
                default:
                    // Any unrecognised code falls back to Each, for example "PL" becomes UOM.Each,
                    // so a bad code is never reported as an error.
                    return UOM.Each;
            }
        }

    }
}
