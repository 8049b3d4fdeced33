/*
 * Translates hardware model identifier strings, such as "iPhone10,3", into readable device names
 * through a lookup table filled once in the constructor. Each instance builds its own dictionary
 * of simulator, iPhone, iPod, iPad and Watch identifiers, and GetModelCommonName only reads it, so
 * after construction an instance holds fixed data. A caller gets a name for a known identifier, an
 * empty string for null or empty input, and the literal "Error" for anything not in the table, so
 * it must treat those two strings as distinct outcomes rather than as names.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.HelperObjects
{
    public class AppleDeviceModels
    {
        /// <summary>
        /// Keyed by the exact identifier text with the default ordinal, case-sensitive comparer, so
        /// "iphone7,2" or a value with trailing spaces does not match "iPhone7,2" and falls through
        /// to "Error".
        /// </summary>
        private readonly Dictionary<string, string > _models;

        public AppleDeviceModels()
        {
            // Every entry is added with Add, which throws ArgumentException on a key already
            // present, so a duplicate identifier anywhere in this list makes the constructor
            // itself throw and no instance can be created.
            _models = new Dictionary<string, string>();
            // Both simulator architectures map to the same name, so the returned name cannot tell
            // them apart.
            _models.Add("i386", "iPhone Simulator");
            _models.Add("x86_64", "iPhone Simulator");
            _models.Add("iPhone1,1", "iPhone");
            _models.Add("iPhone1,2", "iPhone 3G");
            _models.Add("iPhone2,1", "iPhone 3GS");
            _models.Add("iPhone3,1", "iPhone 4");
            _models.Add("iPhone3,2", "iPhone 4 GSM Rev A");
            _models.Add("iPhone3,3", "iPhone 4 CDMA");
            _models.Add("iPhone4,1", "iPhone 4S");
            _models.Add("iPhone5,1", "iPhone 5 (GSM)");
            _models.Add("iPhone5,2", "iPhone 5 (GSM+CDMA)");
            _models.Add("iPhone5,3", "iPhone 5C (GSM)");
            _models.Add("iPhone5,4", "iPhone 5C (Global)");
            _models.Add("iPhone6,1", "iPhone 5S (GSM)");
            _models.Add("iPhone6,2", "iPhone 5S (Global)");
            _models.Add("iPhone7,1", "iPhone 6 Plus");
            _models.Add("iPhone7,2", "iPhone 6");
            _models.Add("iPhone8,1", "iPhone 6s");
            _models.Add("iPhone8,2", "iPhone 6s Plus");
            _models.Add("iPhone8,4", "iPhone SE (GSM)");
            _models.Add("iPhone9,1", "iPhone 7");
            _models.Add("iPhone9,2", "iPhone 7 Plus");
            // Several identifiers share one name: iPhone9,1 and iPhone9,3 both return "iPhone 7",
            // as iPhone9,2 and iPhone9,4 both return "iPhone 7 Plus", so a name cannot be mapped
            // back to a single key.
            _models.Add("iPhone9,3", "iPhone 7");
            _models.Add("iPhone9,4", "iPhone 7 Plus");
            _models.Add("iPhone10,1", "iPhone 8");
            _models.Add("iPhone10,2", "iPhone 8 Plus");
            _models.Add("iPhone10,3", "iPhone X Global");
            // Identifiers in one generation can interleave products: iPhone10,3 is an X while
            // iPhone10,4 is again an 8, so the number after the comma does not order models by
            // name.
            _models.Add("iPhone10,4", "iPhone 8");
            _models.Add("iPhone10,5", "iPhone 8 Plus");
            _models.Add("iPhone10,6", "iPhone X GSM");
            // Numbers are not contiguous; iPhone11,2 is followed by 11,4, 11,6 and 11,8, and an
            // unlisted value such as iPhone11,3 returns "Error".
            _models.Add("iPhone11,2", "iPhone XS");
            _models.Add("iPhone11,4", "iPhone XS Max");
            _models.Add("iPhone11,6", "iPhone XS Max Global");
            _models.Add("iPhone11,8", "iPhone XR");
            _models.Add("iPhone12,1", "iPhone 11");
            _models.Add("iPhone12,3", "iPhone 11 Pro");
            _models.Add("iPhone12,5", "iPhone 11 Pro Max");
            _models.Add("iPhone12,8", "iPhone SE 2nd Gen");
            _models.Add("iPhone13,1", "iPhone 12 Mini");
            _models.Add("iPhone13,2", "iPhone 12");
            _models.Add("iPhone13,3", "iPhone 12 Pro");
            _models.Add("iPhone13,4", "iPhone 12 Pro Max");


            // iPod keys jump from iPod5,1 to iPod7,1 and iPod9,1; the generation in the name, not
            // the key number, carries the order.
            _models.Add("iPod1,1", "1st Gen iPod");
            _models.Add("iPod2,1", "2nd Gen iPod");
            _models.Add("iPod3,1", "3rd Gen iPod");
            _models.Add("iPod4,1", "4th Gen iPod");
            _models.Add("iPod5,1", "5th Gen iPod");
            _models.Add("iPod7,1", "6th Gen iPod");
            _models.Add("iPod9,1", "7th Gen iPod");

            _models.Add("iPad1,1", "iPad");
            _models.Add("iPad1,2", "iPad 3G");
            _models.Add("iPad2,1", "2nd Gen iPad");
            _models.Add("iPad2,2", "2nd Gen iPad GSM");
            _models.Add("iPad2,3", "2nd Gen iPad CDMA");
            _models.Add("iPad2,4", "2nd Gen iPad New Revision");
            _models.Add("iPad3,1", "3rd Gen iPad");
            _models.Add("iPad3,2", "3rd Gen iPad CDMA");
            _models.Add("iPad3,3", "3rd Gen iPad GSM");
            // Dictionary insertion order has no effect on lookup, so these mini entries placed
            // after the 3rd Gen iPad entries behave the same as if grouped by key.
            _models.Add("iPad2,5", "iPad mini");
            _models.Add("iPad2,6", "iPad mini GSM+LTE");
            _models.Add("iPad2,7", "iPad mini CDMA+LTE");
            _models.Add("iPad3,4", "4th Gen iPad");
            _models.Add("iPad3,5", "4th Gen iPad GSM+LTE");
            _models.Add("iPad3,6", "4th Gen iPad CDMA+LTE");
            // iPad6,11 and iPad6,12 both map to the same name, another case where distinct
            // hardware keys collapse to one string.
            _models.Add("iPad6,11", "iPad (2017)");
            _models.Add("iPad6,12", "iPad (2017)");
            _models.Add("iPad7,5", "iPad 6th Gen (WiFi)");
            _models.Add("iPad7,6", "iPad 6th Gen (WiFi+Cellular)");
            _models.Add("iPad7,11", "iPad 7th Gen 10.2-inch (WiFi)");
            _models.Add("iPad7,12", "iPad 7th Gen 10.2-inch (WiFi+Cellular)");
            _models.Add("iPad11,6", "iPad 8th Gen (WiFi)");
            _models.Add("iPad11,7", "iPad 8th Gen (WiFi+Cellular)");
            _models.Add("iPad12,1", "iPad 9th Gen (WiFi)");
            _models.Add("iPad12,2", "iPad 9th Gen (WiFi+Cellular)");



            // The iPad Pro, mini and Air blocks share key prefixes with the base iPad block above
            // (for example iPad7,1 here and iPad7,5 there), so a key's prefix alone does not tell
            // the product line.
            _models.Add("iPad6,3", "iPad Pro (9.7 inch, WiFi)");
            _models.Add("iPad6,4", "iPad Pro (9.7 inch, WiFi+LTE)");
            _models.Add("iPad7,1", "iPad Pro 2nd Gen (WiFi)");
            _models.Add("iPad7,2", "iPad Pro 2nd Gen (WiFi+Cellular)");
            _models.Add("iPad7,3", "iPad Pro 10.5-inch");
            _models.Add("iPad7,4", "iPad Pro 10.5-inch");
            _models.Add("iPad8,1", "iPad Pro 11 inch (WiFi)");
            _models.Add("iPad8,2", "iPad Pro 11 inch (1TB, WiFi)");
            _models.Add("iPad8,3", "iPad Pro 11 inch (WiFi+Cellular)");
            _models.Add("iPad8,4", "iPad Pro 11 inch (1TB, WiFi+Cellular)");
            _models.Add("iPad8,9", "iPad Pro 11 inch 2nd Gen (WiFi)");
            _models.Add("iPad8,10", "iPad Pro 11 inch 2nd Gen (WiFi+Cellular)");
            _models.Add("iPad13,4", "iPad Pro 11 inch 3rd Gen (WiFi)");
            _models.Add("iPad13,5", "iPad Pro 11 inch 3rd Gen (WiFi+Cellular)");
            _models.Add("iPad13,6", "iPad Pro 11 inch 3rd Gen (WiFi+Cellular - Global)");
            _models.Add("iPad13,7", "iPad Pro 11 inch 3rd Gen (WiFi+Cellular - China)");
            _models.Add("iPad6,7", "iPad Pro (12.9 inch, WiFi)");
            _models.Add("iPad6,8", "iPad Pro (12.9 inch, WiFi+LTE)");
            _models.Add("iPad8,5", "iPad Pro 12.9 inch 3rd Gen (WiFi)");
            _models.Add("iPad8,6", "iPad Pro 12.9 inch 3rd Gen (1TB, WiFi)");
            _models.Add("iPad8,7", "iPad Pro 12.9 inch 3rd Gen (WiFi+Cellular)");
            _models.Add("iPad8,8", "iPad Pro 12.9 inch 3rd Gen (1TB, WiFi+Cellular)");
            _models.Add("iPad8,11", "iPad Pro 12.9 inch 4th Gen (WiFi)");
            _models.Add("iPad8,12", "iPad Pro 12.9 inch 4th Gen (WiFi+Cellular)");
            _models.Add("iPad13,8", "iPad Pro 12.9 inch 5th Gen (WiFi)");
            _models.Add("iPad13,9", "iPad Pro 12.9 inch 5th Gen (WiFi+Cellular)");
            _models.Add("iPad13,10", "iPad Pro 12.9 inch 5th Gen (WiFi+Cellular - Global)");
            _models.Add("iPad13,11", "iPad Pro 12.9 inch 5th Gen (WiFi+Cellular - China)");
            _models.Add("iPad4,4", "iPad mini Retina (WiFi)");
            _models.Add("iPad4,5", "iPad mini Retina (GSM+CDMA)");
            _models.Add("iPad4,6", "iPad mini Retina (China)");
            _models.Add("iPad4,7", "iPad mini 3rd Gen (WiFi)");
            _models.Add("iPad4,8", "iPad mini 3rd Gen (GSM+CDMA)");
            _models.Add("iPad4,9", "iPad Mini 3rd Gen (China)");
            _models.Add("iPad5,1", "iPad mini 4th Gen (WiFi)");
            _models.Add("iPad5,2", "iPad mini 4th Gen (WiFi+Cellular)");
            _models.Add("iPad11,1", "iPad mini 5th Gen (WiFi)");
            _models.Add("iPad11,2", "iPad mini 5th Gen (WiFi+Cellular)");
            _models.Add("iPad14,1", "iPad mini 6th Gen (WiFi)");
            _models.Add("iPad14,2", "iPad mini 6th Gen (WiFi+Cellular)");
            _models.Add("iPad4,1", "iPad Air (WiFi)");
            _models.Add("iPad4,2", "iPad Air (GSM+CDMA)");
            _models.Add("iPad4,3", "1st Gen iPad Air (China)");
            _models.Add("iPad5,3", "iPad Air 2 (WiFi)");
            _models.Add("iPad5,4", "iPad Air 2 (Cellular)");
            _models.Add("iPad11,3", "iPad Air 3rd Gen (WiFi)");
            _models.Add("iPad11,4", "iPad Air 3rd Gen");
            _models.Add("iPad13,1", "iPad Air 4th Gen (WiFi)");
            _models.Add("iPad13,2", "iPad Air 4th Gen (WiFi+Cellular)");

            // Watch names carry the case size in millimetres and, from Series 3 on, whether the
            // model has cellular.
            _models.Add("Watch1,1", "Apple Watch 38mm case");
            _models.Add("Watch1,2", "Apple Watch 42mm case");
            // Series 1 keys (Watch2,6 and 2,7) are numerically higher than Series 2 keys (Watch2,3
            // and 2,4), so key order and model order differ here too.
            _models.Add("Watch2,6", "Apple Watch Series 1 38mm case");
            _models.Add("Watch2,7", "Apple Watch Series 1 42mm case");
            _models.Add("Watch2,3", "Apple Watch Series 2 38mm case");
            _models.Add("Watch2,4", "Apple Watch Series 2 42mm case");
            _models.Add("Watch3,1", "Apple Watch Series 3 38mm case (GPS+Cellular)");
            _models.Add("Watch3,2", "Apple Watch Series 3 42mm case (GPS+Cellular)");
            _models.Add("Watch3,3", "Apple Watch Series 3 38mm case (GPS)");
            _models.Add("Watch3,4", "Apple Watch Series 3 42mm case (GPS)");
            _models.Add("Watch4,1", "Apple Watch Series 4 40mm case (GPS)");
            _models.Add("Watch4,2", "Apple Watch Series 4 44mm case (GPS)");
            _models.Add("Watch4,3", "Apple Watch Series 4 40mm case (GPS+Cellular)");
            _models.Add("Watch4,4", "Apple Watch Series 4 44mm case (GPS+Cellular)");
            _models.Add("Watch5,1", "Apple Watch Series 5 40mm case (GPS)");
            _models.Add("Watch5,2", "Apple Watch Series 5 44mm case (GPS)");
            _models.Add("Watch5,3", "Apple Watch Series 5 40mm case (GPS+Cellular)");
            _models.Add("Watch5,4", "Apple Watch Series 5 44mm case (GPS+Cellular)");
        }

        /// <summary>
        /// Returns the readable name for deviceModel, or one of two fixed strings when it cannot:
        /// for example "iPad13,1" returns "iPad Air 4th Gen (WiFi)", "" returns "", and "iPad99,1"
        /// returns "Error".
        /// </summary>
        public string GetModelCommonName(string deviceModel)
        {
            // Null is checked first because Dictionary lookups throw ArgumentNullException on a
            // null key; empty input is folded into the same empty-string result.
            if (string.IsNullOrEmpty(deviceModel))
            {
                return "";
            }

            // Only an exact match of a listed key reaches this branch; no prefix or partial
            // matching is done, so "iPhone13" without its suffix is not found.
            if (_models.ContainsKey(deviceModel))
            {
                return _models[deviceModel];
            }

            // Unmatched but non-empty input returns the word "Error" in place of a name, so
            // callers that display the result show it verbatim unless they compare against it.
            return "Error";
        }
    }
}
