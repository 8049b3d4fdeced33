/*
 * Maps rows of the InventoryView database view into a read model. Each row combines a quantity at
 * a location with item, location, zone, area, cycle-count, replenishment and valuation columns.
 * Nullable annotations are on: every string is declared nullable and most numbers are nullable
 * ints or decimals, so reading code must check for null. Sequences, flags and the two enum
 * columns, CycleCountStatus and LocType, are non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

#nullable enable

namespace TorroRa.Objects.DatabaseModels.Views
{
    [Table("InventoryView")]
    public class InventoryViewItem
    {
        [Key]
        public int Id { get; set; }
        public string? ItemNumber { get; set; }
        public int? ItemMasterId { get; set; }
        public string? ItemDescription { get; set; }
        public int? LocationId { get; set; }
        public string? LocationName { get; set; }
        public string? LocationDisplayName { get; set; }
        /// <summary>
        /// EaQuantity is an int while CaseQuantity is a decimal, so the case figure can hold a
        /// fraction such as 0.5.
        /// </summary>
        public int? EaQuantity { get; set; }
        public decimal? CaseQuantity { get; set; }
        public DateTime? CreateDateTime { get; set; }
        public int? UserId { get; set; }
        public string? UserName { get; set; }
        public DateTime? UpdatedDateTime { get; set; }
        public int? ZoneId { get; set; }
        public string? LocationZone { get; set; }
        public int? PutawayZoneId { get; set; }
        public string? LocationPutawayZone { get; set; }
        public CycleCountStatus CycleCountStatus { get; set; }
        public int PickSequence { get; set; }
        /// <summary>
        /// Pick, allocation and putaway each have their own integer sequence, so a location can
        /// sort differently in each.
        /// </summary>
        public int AllocationSequence { get; set; }
        public int PutawaySequence { get; set; }
        public bool PickLast { get; set; }
        public bool LocationReplenishment { get; set; }
        public string? Group { get; set; }
        public DateTime? LastCycleCountDateTime { get; set; }
        public int? LastCycleCountUserId { get; set; }
        public string? LastCycleCountUserName { get; set; }
        public int? AreaId { get; set; }
        public string? AreaName { get; set; }
        public bool RequireLotNumber { get; set; }
        public bool RequireSerialNumber { get; set; }
        public bool RequireProductionDate { get; set; }
        /// <summary>
        /// The home location appears both as an id and as a name string.
        /// </summary>
        public int? HomeLocationId { get; set; }
        public string? HomeLocation { get; set; }
        public string? ItemPutawayZone { get; set; }
        public bool ItemReplenishment { get; set; }
        public int? RestockQuantity { get; set; }
        public int? MinSlotQuantity { get; set; }
        /// <summary>
        /// RestockQuantityM and MinSlotQuantityM form a second pair beside RestockQuantity and
        /// MinSlotQuantity, also nullable.
        /// </summary>
        public int? RestockQuantityM { get; set; }
        public int? MinSlotQuantityM { get; set; }
        public decimal? ItemWeight { get; set; }
        public decimal? ItemCube { get; set; }
        public int? CaseQty { get; set; }
        public string? MasterItem { get; set; }
        public string? CustomField1 { get; set; }
        public string? CustomField2 { get; set; }
        public string? CustomField3 { get; set; }
        public string? CustomField4 { get; set; }
        /// <summary>
        /// LocType is the enum value; the property named LocationType, despite sharing the enum's
        /// name, is a string column.
        /// </summary>
        public LocationType LocType { get; set; }
        public string? LocationType { get; set; }
        /// <summary>
        /// Allocated amounts are nullable decimals, unlike the int EaQuantity.
        /// </summary>
        public decimal? AllocatedQty { get; set; }
        public decimal? AllocatedCaseQty { get; set; }
        /// <summary>
        /// ROW, BAY, TIER and SLOT are nullable here, while LocationViewItem holds the same
        /// positions as non-nullable ints.
        /// </summary>
        public int? ROW { get; set; }
        public int? BAY { get; set; }
        public int? TIER { get; set; }
        public int? SLOT { get; set; }
        public string? Lot { get; set; }
        /// <summary>
        /// UnitCost, MsrpValue and InventoryValue are nullable decimals read straight from the
        /// view; nothing here derives InventoryValue.
        /// </summary>
        public decimal? UnitCost { get; set; }
        public decimal? MsrpValue { get; set; }
        public decimal? InventoryValue { get; set; }
    }
}
