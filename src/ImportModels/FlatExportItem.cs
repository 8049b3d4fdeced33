/*
 * Holds one item as a flat record of auto-properties, with no logic or validation; unset members
 * keep their defaults, so strings stay null, numbers zero and flags false.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    public class FlatExportItem
    {
        //entities
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public float ItemWeight { get; set; }
        public float ItemCube { get; set; }
        public string ImageUrl { get; set; }
        public int MinQuantity { get; set; }
        public int ReplenishQuantity { get; set; }
        /// <summary>
        /// These _M quantities are separate ints; nothing in this class links them to MinQuantity
        /// or ReplenishQuantity.
        /// </summary>
        public int MinQuantity_M { get; set; }
        public int ReplenishQuantity_M { get; set; }
        public string ReplenishmentZone { get; set; }
        public string Department { get; set; }
        public string HomeLocation { get; set; }
        public string Zone { get; set; }
        public string MasterItem { get; set; }
        //entities caomplete
        public bool EnableReplenish { get; set; }
        public bool RequireLotNumber { get; set; }
        public bool RequireSerialNumber { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        /// <summary>
        /// ItemUnitCost is a float, holding about seven significant digits, while Value below is a
        /// decimal with exact base-10 digits.
        /// </summary>
        public float ItemUnitCost { get; set; }
        /// <summary>
        /// DedicatedLocations, RestrictToZones and ItemAliases are each one string, not
        /// collections.
        /// </summary>
        public string DedicatedLocations { get; set; }
        public string RestrictToZones { get; set; }
        public string PutawayZone { get; set; }
        public int CaseQuantity { get; set; }
        public string ItemAliases { get; set; }
        public string ExternalId { get; set; }
        public string Client { get; set; }
        public string HTSCode { get; set; }
        public string CountryOfOrigin { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Left unset, WeightUOM holds the enum's zero value.
        /// </summary>
        public WeightUOM WeightUOM { get; set; }
        public bool IsHazardous { get; set; }
    }
}
