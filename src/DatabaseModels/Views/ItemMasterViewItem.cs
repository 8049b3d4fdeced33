/*
 * Maps rows of the ItemMasterView database view into a read model of item master data: identity,
 * description, weight and cube, lot, serial and production-date flags, restock thresholds, custom
 * fields, zones, aliases, active flag and cost. Nullable annotations are enabled, and apart from
 * Id the bool columns are the only non-nullable ones, so every other value may arrive null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable enable

namespace TorroRa.Objects.DatabaseModels.Views
{
    [Table("ItemMasterView")]
    public class ItemMasterViewItem
    {
        [Key]
        public int Id { get; set; }
        public string? ItemNumber { get; set; }
        public string? ItemDescription { get; set; }
        public decimal? ItemWeight { get; set; }
        public string? ImageUrl { get; set; }
        public string? Department { get; set; }
        public decimal? ItemCube { get; set; }
        public int? BackOrderedQuantity { get; set; }
        public bool RequireLotNumber { get; set; }
        public bool RequireSerialNumber { get; set; }
        public int? MaxQuantityToSlot { get; set; }
        public string? LocName { get; set; }
        public bool RequireProductionDate { get; set; }
        public int? RestockQuantity { get; set; }
        public int? MinSlotQuantity { get; set; }
        public bool EnableRestock { get; set; }
        /// <summary>
        /// CaseQuantity is an int here, whereas on InventoryViewItem CaseQuantity is a decimal and
        /// the int figure is CaseQty.
        /// </summary>
        public int? CaseQuantity { get; set; }
        public string? PalletUnitLabel { get; set; }
        /// <summary>
        /// RestockQuantityM and MinSlotQuantityM match the second threshold pair on
        /// InventoryViewItem.
        /// </summary>
        public int? RestockQuantityM { get; set; }
        public int? MinSlotQuantityM { get; set; }
        public string? CustomField1 { get; set; }
        public string? CustomField2 { get; set; }
        public string? CustomField3 { get; set; }
        public string? CustomField4 { get; set; }
        public string? Zone { get; set; }
        public string? PutawayZone { get; set; }
        /// <summary>
        /// ItemZones and ItemAliases are single strings, so several zones or aliases come back
        /// combined in one value in whatever format the view produces.
        /// </summary>
        public string? ItemZones { get; set; }
        public string? ItemAliases { get; set; }
        public bool IsActive { get; set; }
        public decimal? UnitCost { get; set; }
        public decimal? MsrpValue { get; set; }
    }
}
