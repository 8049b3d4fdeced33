/*
 * Defines a zone with a name, sequence, type and replenishment settings, and the locations,
 * putaway locations, users and items that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Zone : BaseEntity
    {
        public string Name { get; set; }
        public int Sequence { get; set; }

        [Display(Name = "Zone Type")]
        public ZoneType Type { get; set; }

        [Display(Name = "Enable Replenishment")]
        public bool EnableReplenishment { get; set; }

        [Display(Name = "Replenishment Size")]
        public LocationSize ReplenishmentSize { get; set; }

        /// <summary>
        /// Location references Zone twice, so Locations binds to Location.Zone and PutawayLocations
        /// to Location.PutawayZone; PutawayItems likewise binds to ItemMaster.PutawayZone.
        /// </summary>
        [InverseProperty("Zone")]
        public virtual ICollection<Location> Locations { get; set; }

        [InverseProperty("PutawayZone")]
        public virtual ICollection<Location> PutawayLocations { get; set; }
        public virtual ICollection<UserZone> UserZones { get; set; }

        [InverseProperty("PutawayZone")]
        public virtual ICollection<ItemMaster> PutawayItems { get; set; }

        public virtual ICollection<ItemMaster> ItemMasters { get; set; }
    }
}
