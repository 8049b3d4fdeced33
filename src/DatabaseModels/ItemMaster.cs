/*
 * Defines one product: identity and description, measures, cost and value, and lot, serial and
 * production-date requirements. It also holds slotting and replenishment thresholds for three
 * levels, case and pallet packaging, home location and zones, customs fields and client ownership,
 * plus navigation collections to orders, metadata, inventory, PO lines, dedicated locations, zones
 * and aliases. The constructor sets working defaults, with timestamps in UTC and last-picked set
 * to the lowest SQL datetime so the column holds a storable value before any pick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlTypes;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ItemMaster : BaseEntity
    {
        public ItemMaster()
        {
            // A master quantity of 1 means one unit per master pack until configured otherwise.
            MasterQuantity = 1;
            // Zones is the only navigation collection initialised here, and as a HashSet it
            // ignores adding the same Zone instance twice. The other collections stay null until
            // assigned or loaded.
            Zones = new HashSet<Zone>();
            // Empty rather than null, so string operations on the description are safe on a new
            // item.
            ItemDescription = "";
            CreateDateTime = DateTime.UtcNow;
            UpdatedDateTime = DateTime.UtcNow;
            // SqlDateTime.MinValue is the earliest value a SQL Server datetime column accepts.
            // DateTime.MinValue lies before it and would fail to save into such a column.
            LastPickedDateTime = SqlDateTime.MinValue.Value;
            // New items are active by default.
            IsActive = true;
        }

        /// <summary>
        /// Required and capped at 80 characters by validation; a longer item number is rejected.
        /// </summary>
        [Required(ErrorMessage = "Item Number is Required")]
        [Display(Name = "Item Number")]
        [MaxLength(80)]
        public string ItemNumber { get; set; }

        [Display(Name = "Item Description")]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Shown and edited with six decimal places, so 2.5 appears as 2.500000. The same format
        /// applies to ItemCube and UnitCost.
        /// </summary>
        [Display(Name = "Weight")]
        [DisplayFormat(DataFormatString = "{0:0.000000}", ApplyFormatInEditMode = true)]
        public decimal ItemWeight { get; set; }

        [Display(Name = "Items Weight UOM")]
        public WeightUOM WeightUom { get; set; }

        [Display(Name = "Cube")]
        [DisplayFormat(DataFormatString = "{0:0.000000}", ApplyFormatInEditMode = true)]
        public decimal ItemCube { get; set; }

        [Display(Name = "Each Unit Cost")]
        [DisplayFormat(DataFormatString = "{0:0.000000}", ApplyFormatInEditMode = true)]
        public decimal UnitCost { get; set; }

        [Display(Name = "Image URL")]
        public string ImageUrl { get; set; }

        [Display(Name = "Master Quantity")]
        public int MasterQuantity { get; set; }

        public string Department { get; set; }

        /// <summary>
        /// Nullable, so "no back order recorded" is distinct from zero.
        /// </summary>
        [Display(Name = "Back Ordered Quantity")]
        public int? BackOrderedQuantity { get; set; }

        [Display(Name = "Require Lot Number")]
        public bool RequireLotNumber { get; set; }

        [Display(Name = "Require Serial Number")]
        public bool RequireSerialNumber { get; set; }

        [Display(Name = "Attribute Controlled")]
        public bool HasAttributes { get; set; }

        [Display(Name = "Enable Replenish")]
        public bool EnableRestock { get; set; }

        [Display(Name = "Require Production Date")]
        public bool RequireProductionDate { get; set; }

        /// <summary>
        /// Upper limit for stocking one slot; the three replenish and minimum pairs below follow
        /// it.
        /// </summary>
        [Display(Name = "Max Qty to Slot")]
        public int MaxQuantityToSlot { get; set; }

        /// <summary>
        /// The unsuffixed, M and L pairs map to the S1, S2 and S3 labels respectively.
        /// </summary>
        [Display(Name = "Replenish Qty - S1")]
        public int RestockQuantity { get; set; }

        [Display(Name = "Min Slot Qty - S1")]
        public int MinSlotQuantity { get; set; }

        [Display(Name = "Replenish Qty - S2")]
        public int RestockQuantityM { get; set; }

        [Display(Name = "Min Slot Qty - S2")]
        public int MinSlotQuantityM { get; set; }

        [Display(Name = "Replenish Qty - S3")]
        public int RestockQuantityL { get; set; }

        [Display(Name = "Min Slot Qty - S3")]
        public int MinSlotQuantityL { get; set; }

        /// <summary>
        /// Nullable, so an item can have no case or pallet size defined.
        /// </summary>
        [Display(Name = "Case Qty")]
        public int? CaseQuantity { get; set; }

        [Display(Name = "Pallet Qty")]
        public int? PalletQuantity { get; set; }

        /// <summary>
        /// If null, the UOM is 'Each'
        /// </summary>
        [Display(Name = "Unit of Measure")]
        public string EachUnitLabel { get; set; }

        // If empty, no label will be displayed and the 'mem_case' field won't be able to scanned.
        [Display(Name = "Unit of Measure")]
        public string CaseUnitLabel { get; set; }

        /// <summary>
        /// Holds the pallet-level unit label, though its display label reads "Master Item".
        /// </summary>
        [Display(Name = "Master Item")]
        public string PalletUnitLabel { get; set; }

        /// <summary>
        /// Optional single home location, distinct from the DedicatedLocations collection below.
        /// </summary>
        [Display(Name = "Home Location")]
        public int? HomeLocationId { get; set; }
        public virtual Location HomeLocation { get; set; }

        /// <summary>
        /// Optional putaway and replenishment zones, separate from the general Zones collection.
        /// </summary>
        [Display(Name = "Putaway Zone")]
        public int? PutawayZoneId { get; set; }
        public virtual Zone PutawayZone { get; set; }

        [Display(Name = "Replenishment Zone")]
        public int? ReplenishmentZoneId { get; set; }
        public virtual Zone ReplenishmentZone { get; set; }

        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }

        [Display(Name = "Create Time")]
        public DateTime CreateDateTime { get; set; }

        [Display(Name = "Updated Time")]
        public DateTime UpdatedDateTime { get; set; }

        /// <summary>
        /// Starts at the SQL minimum set in the constructor, which stands for "never picked".
        /// </summary>
        [Display(Name = "Last Picked Time")]
        public DateTime LastPickedDateTime { get; set; }

        [Display(Name = "Active")]
        public bool IsActive { get; set; }

        [Display(Name = "HTS Code")]
        public string HTSCode { get; set; }

        [Display(Name = "Country of Origin")]
        public string CountryOfOrigin { get; set; }

        [Display(Name = "MSRP Value")]
        public decimal Value { get; set; }

        [Display(Name = "HazMat")]
        public bool IsHazardous { get; set; }

        /// <summary>
        /// Labelled "Host Id": the identifier the item carries in the host system.
        /// </summary>
        [Display(Name = "Host Id")]
        public string ExternalId { get; set; }

        /// <summary>
        /// If true we will still pass the item off to our host but we wont track it in our inventory
        /// </summary>
        [Display(Name = "Non Inventory Item")]
        public bool NonInventoryItem { get; set; }

        /// <summary>
        /// The client the item master belongs to.
        /// </summary>
        public int? ClientId { get; set; }
        public virtual Client Client { get; set; }

        /// <summary>
        /// Client Item aka the item number a client would refer to the product as.
        /// </summary>
        public string ClientItemNumber { get; set; }

        #region Navigation

        /// <summary>
        /// These collections are virtual and not initialised, so they are null until loaded or
        /// assigned.
        /// </summary>
        public virtual ICollection<OrderDetail> OrderDetails { get; set; }

        public virtual ICollection<ItemMetadata> ItemMetadataList { get; set; }

        public virtual ICollection<Inventory> Inventories { get; set; }

        public virtual ICollection<PoDetail> PoDetails { get; set; }

        /// <summary>
        /// ItemMaster has two relations to Location: HomeLocation and this collection.
        /// InverseProperty ties this collection to Location.HomeForItems, so the mapping does not
        /// confuse the two.
        /// </summary>
        [InverseProperty(nameof(DatabaseModels.Location.HomeForItems))]
        public virtual ICollection<Location> DedicatedLocations { get; set; }

        /// <summary>
        /// Membership in many zones, in addition to the single putaway and replenishment zones
        /// above.
        /// </summary>
        public virtual ICollection<Zone> Zones { get; set; }

        public virtual ICollection<ItemAlias> ItemAliases { get; set; }
        #endregion

    }
}
