/*
 * Defines a storage or pick location with its sequences for picking, putaway and allocation, grid
 * coordinates, cycle-count state and replenishment settings. It references an optional pick zone,
 * putaway zone, area, order and home location. It also exposes the inverse collections of order
 * details, inventories, pre-pick locations and PO receipts that point back to it. Several classes
 * hold two references of the same type, so InverseProperty attributes tie each collection to the
 * right one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Location : BaseEntity
    {
        /// <summary>
        /// New locations start as a Pick type that allows multiple items, with all sequences at 0;
        /// only Inventories and PrePickLocations get empty lists, so the other collections stay
        /// null until assigned or loaded.
        /// </summary>
        public Location()
        {
            PickSequence = 0;
            PutawaySequence = 0;
            AllocationSequence = 0;
            MultipleItems = true;
            LocType = LocationType.Pick;
            PickLast = false;
            Inventories = new List<Inventory>();
            PrePickLocations = new List<Location>();
        }

        /// <summary>
        /// Name is required and capped at 80 characters, while DisplayName below is required with
        /// no length limit.
        /// </summary>
        [Required(ErrorMessage = "Location Name is required")]
        [MaxLength(80)]
        public string Name { get; set; }

        [Required(ErrorMessage = "Display Name is required")]
        [Display(Name = "Display Name")]
        public string DisplayName { get; set; }

        [Display(Name = "Pick Sequence")]
        public int PickSequence { get; set; }

        public int? ZoneId { get; set; }
        public virtual Zone Zone { get; set; }

        [Display(Name = "Location Type")]
        public LocationType LocType { get; set; }

        [Display(Name = "Order")]
        public int? OrderHeaderId { get; set; }
        public virtual OrderHeader OrderHeader { get; set; }

        /// <summary>
        /// Self-reference: a location whose HomeLocationId is set appears in that home location's
        /// PrePickLocations collection.
        /// </summary>
        [Display(Name = "Home Location")]
        public int? HomeLocationId { get; set; }
        public virtual Location HomeLocation { get; set; }

        [Display(Name = "Multiple Items")]
        public bool MultipleItems { get; set; }

        [Display(Name = "Cycle Count Status")]
        public CycleCountStatus CycleCountStatus { get; set; }

        [Display(Name = "Allocation Sequence")]
        public int AllocationSequence { get; set; }

        [Display(Name = "Putaway Sequence")]
        public int PutawaySequence { get; set; }

        public bool PrePickAllocated { get; set; }

        [Display(Name = "Pick Last (Min Grab)")]
        public bool PickLast { get; set; }

        [Display(Name = "Enable Replenish")]
        public bool EnableRestock { get; set; }

        [Display(Name = "Replenish Location Size")]
        public LocationSize Size { get; set; }

        public DateTime? LastCycleCountDateTime { get; set; }

        public int? LastCycleCountUserId { get; set; }
        public virtual User LastCycleCountUser { get; set; }

        [Display(Name = "Putaway Zone")]
        public int? PutawayZoneId { get; set; }
        public virtual Zone PutawayZone { get; set; }

        public int? AreaId { get; set; }
        public virtual Area Area { get; set; }

        [Display(Name = "Grouping")]
        public string Group { get; set; }

        /// <summary>
        /// Aisle, Row, Bay, Tier and Slot are plain ints with no range checks, so unset coordinates
        /// read as 0.
        /// </summary>
        [Display(Name = "Aisle")]
        public int Aisle { get; set; }

        [Display(Name = "Row")]
        public int Row { get; set; }

        [Display(Name = "Bay")]
        public int Bay { get; set; }

        [Display(Name = "Tier")]
        public int Tier { get; set; }

        [Display(Name = "Slot")]
        public int Slot { get; set; }

        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }

        public DateTime LastUpdated { get; set; }

        public virtual SpeedPick SpeedPickCell { get; set; }
        public virtual ICollection<ItemMaster> HomeForItems { get; set; }

        /// <summary>
        /// OrderDetail references Location twice, so this attribute binds the collection to
        /// PickLocation and the next one to HomeLocation; without them the pairing would be
        /// ambiguous.
        /// </summary>
        [InverseProperty("PickLocation")]
        public virtual ICollection<OrderDetail> PickOrderDetails { get; set; }

        [InverseProperty("HomeLocation")]
        public virtual ICollection<OrderDetail> HomeOrderDetails { get; set; }

        [InverseProperty("HomeLocation")]
        public virtual ICollection<Location> PrePickLocations { get; set; }

        public virtual ICollection<Inventory> Inventories { get; set; }
        [InverseProperty("ReceivedLocation")]
        public virtual ICollection<PoDetailReceipt> PoDetailReceipts { get; set; }
    }
}
