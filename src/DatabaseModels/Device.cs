/*
 * Database entity for a device, derived from BaseEntity. It holds the device's name, key, network
 * and hardware details, and the app and iOS versions it reports. It also links to an optional
 * shipping location, an optional print station and the order detail lines that point at it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    [Serializable]
    public class Device : BaseEntity
    {
        [Required]
        public string Name { get; set; }

        [Display(Name = "Device Key")]
        public string DeviceKey { get; set; }

        [Display(Name = "IP Address")]
        public string IpAddress { get; set; }

        /// <summary>
        /// Nullable, so a device can exist without a shipping location; it shares its display label
        /// with the Location property below.
        /// </summary>
        [Display(Name = "Shipping Location")]
        public int? LocationId { get; set; }

        [Display(Name = "Shipping Location")]
        public virtual Location Location { get; set; }

        public int? PrintStationId { get; set; }
        public virtual PrintStation PrintStation { get; set; }
        public string LastUserName { get; set; }
        public string MacAddress { get; set; }
        /// <summary>
        /// The app version is kept as three separate integers rather than one version string.
        /// </summary>
        public int AppVersionMajor { get; set; }
        public int AppVersionMinor { get; set; }
        public int AppVersionBuild { get; set; }
        public string iOSVersion { get; set; }
        public string iOSDeviceModel { get; set; }
        public virtual ICollection<OrderDetail> OrderDetails { get; set; }
    }
}
