/*
 * Stores one shipping integration setting: its type, endpoint, API key and password, a free-form
 * data string, and active and default flags.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ShippingSettings : BaseEntity
    {
        public string Name { get; set; }
        public ShippingSettingType SettingType { get; set; }
        public string Url { get; set; }
        public string ApiKey { get; set; }
        public string ApiPassword { get; set; }
        public string Data { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
    }
}
