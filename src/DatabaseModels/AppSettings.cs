/*
 * Holds application-wide configuration as one persisted entity: switches and values for
 * verification, allocation, lot and serial capture, auto-printing, replenishment, batching,
 * shipping and input validation patterns. Each property's Display attribute supplies the label
 * shown for it. The constructor seeds the defaults a new instance starts with. Properties it
 * leaves alone start at the language default: false, 0, null, the enum's zero member, or '\0' for
 * chars.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// Lets serializers that honour SerializableAttribute process instances, so the whole settings
    /// object can be written out as a unit.
    /// </summary>
    [Serializable]
    public class AppSettings : BaseEntity
    {
        public AppSettings()
        {
            // Fifteen rows per report page unless the stored settings say otherwise.
            ReportPageSize = 15;
            // Literal CART followed by exactly two digits, anchored at both ends, so CART07
            // matches but CART7 and CART100 do not. Backslashes are doubled because this is a
            // regular string literal.
            CartRegex = "^CART\\d\\d$";
            // One or more digits and nothing else, so 12345 matches while L12, 12A or an empty
            // string fail.
            LotRegex = "^\\d+$";
            // One or more non-whitespace characters, so any value containing a space, or an empty
            // value, fails; LocationRegex below uses the same pattern.
            ItemRegex = "^\\S+$";
            LocationRegex = "^\\S+$";
            // Two-digit month 01-12, two-digit day 01-31 and a two-digit year, each pair separated
            // by a hyphen, space, slash or dot. A one-digit month or day fails, as does month 13.
            // The day is not checked against the month, and the two separators need not match each
            // other.
            DateRegex = "^(0[1-9]|1[012])[- /.](0[1-9]|[12][0-9]|3[01])[- /.]\\d\\d$";
            AutoApplyCycleCounts = false;
            OrderManagementDateRange = 2;
            // New settings assume locations are addressed as row, bay, tier and slot.
            LocationConfiguration = LocationConfiguration.Row_Bay_Tier_Slot;
            // Client separator defaults to a hyphen. PrefixDeliminatorCharacter gets no default,
            // so it starts as '\0'.
            ClientDeliminator = '-';
            // Displayed as "Auto Approve PO Receipts", so this default turns automatic approval on
            // for new settings.
            OldPoApproval = true;
        }

        [Display(Name = "Force Different User to Verify")]
        public bool ForceDifferentVerifyUser { get; set; }

        [Display(Name = "Archive Order On Delete")]
        public bool ArchiveOrderOnDelete { get; set; }

        [Display(Name = "Report Page Size")]
        public int ReportPageSize { get; set; }

        [Display(Name = "System Wide Date Range")]
        public int OrderManagementDateRange { get; set; }

        [Display(Name = "Generate Shipping LPN")]
        public bool CreateShippingLPN { get; set; }

        [Display(Name = "Auto Apply Cycle Counts")]
        public bool AutoApplyCycleCounts { get; set; }

        /// <summary>
        /// Enum choosing the allocation rule; left unset it is the enum's zero member.
        /// </summary>
        [Display(Name = "Allocation Rule")]
        public AllocationMethod AllocationMethod { get; set; }

        [Display(Name = "Track Inventory")]
        public bool TrackInventory { get; set; }

        [Display(Name = "Report Inventory Quantities")]
        public bool ReportInventoryQuantities { get; set; }

        [Display(Name = "Store Inventory Records")]
        public bool StoreInventoryRecords { get; set; }

        [Display(Name = "Cart RegEx")]
        public string CartRegex { get; set; }

        [Display(Name = "Lot RegEx")]
        public string LotRegex { get; set; }

        [Display(Name = "Item RegEx")]
        public string ItemRegex { get; set; }

        [Display(Name = "Location RegEx")]
        public string LocationRegex { get; set; }

        [Display(Name = "Date RegEx")]
        public string DateRegex { get; set; }

        /// <summary>
        /// Not seeded by the constructor, so it holds '\0' until a value is stored or assigned.
        /// </summary>
        [Display(Name = "Prefix Deliminator")]
        public char PrefixDeliminatorCharacter { get; set; }

        /// <summary>
        /// Has no Display attribute, so any generated label falls back to the property name.
        /// </summary>
        public string LicenseCode { get; set; }

        [Display(Name = "Auto Set Item Putaway Zone")]
        public bool AutoSetItemPutawayZone { get; set; }

        [Display(Name = "Local Time Zone")]
        public string TimeZone { get; set; }

        [Display(Name = "Auto Set Orders with All Unknowns to Hold Status")]
        public bool AutoSetUnknowsToHold { get; set; }

        [Display(Name = "Drop Unknowns W/O Reallocation")]
        public bool ReAllocateUnknowns { get; set; }

        [Display(Name = "Require Lot/Serial at Pick")]
        public bool RecordLotSerialAtPick { get; set; }

        [Display(Name = "Require Lot/Serial at Pack")]
        public bool RecordLotSerialAtPack { get; set; }

        [Display(Name = "Require Lot/Serial at Receive")]
        public bool RecordLotSerialAtReceive { get; set; }

        [Display(Name = "Enable Ecommerce Settings")]
        public bool Ecommerce { get; set; }

        [Display(Name = "Enable Shipstation")]
        public bool IsShipStation { get; set; }

        [Display(Name = "Configured for Cases ")]
        public bool MultipleUOM { get; set; }

        /// <summary>
        /// Used together with UseLocationTypeForAllocation, whose label says allocation goes by
        /// location type.
        /// </summary>
        [Display(Name = "Allocation Location Type")]
        public LocationType AllocationLocationType { get; set; }

        [Display(Name = "Use Location Type for Allocation")]
        public bool UseLocationTypeForAllocation { get; set; }

        /// <summary>
        /// The label pairs this switch with the ItemRegex pattern above.
        /// </summary>
        [Display(Name = "Use Item RegEx")]
        public bool EnableItemRegex { get; set; }

        [Display(Name = "Amount of Dashboard Panels")]
        public int AmountOfDashboardPannels { get; set; }

        [Display(Name = "Pick Display Order")]
        public PickDisplayMethod PickDisplayMethod { get; set; }

        [Display(Name = "Enable Inline Replenish Task Generation")]
        public bool EnableAutomaticReplenishmentTasks { get; set; }

        [Display(Name = "Replenish Task Algorithm")]
        public ReplenishmentAlgorithm ReplenishmentAlgorithm { get; set; }

        [Display(Name = "PackOne Batching")]
        public bool PackOneSystem { get; set; }

        [Display(Name = "PackOne Auto-print")]
        public bool PackOneAutoPrint { get; set; }

        [Display(Name = "SpeedPick Auto-print")]
        public bool SpeedPickAutoPrint { get; set; }

        [Display(Name = "Verify Auto-print")]
        public bool VerifyAutoPrint { get; set; }

        [Display(Name = "Packing Auto-print")]
        public bool PackingAutoPrint { get; set; }

        /// <summary>
        /// Enum choosing when packing auto-print fires, alongside the PackingAutoPrint on/off flag.
        /// </summary>
        [Display(Name = "Packing Auto-print Trigger")]
        public PackingAutoPrint PackingAutoPrintTrigger { get; set; }

        [Display(Name = "Location Configuration")]
        public LocationConfiguration LocationConfiguration { get; set; }

        [Display(Name = "Filter Batch By Device")]
        public bool BatchDeviceFilter { get; set; }

        [Display(Name = "Allocate Batches on Dropdown")]
        public bool BatchAllocateOnDropdown { get; set; }

        [Display(Name = "Search For Allocated Batches First For Dropdown")]
        public bool BatchAllocateSearchForDropdown { get; set; }

        [Display(Name = "Old Allocation System")]
        public bool OldAllocationSystem { get; set; }

        /// <summary>
        /// The label describes auto-approval of PO receipts; the constructor defaults it to true.
        /// </summary>
        [Display(Name = "Auto Approve PO Receipts")]
        public bool OldPoApproval { get; set; }

        [Display(Name = "Enable Customer Module")]
        public bool CustomerPortal { get; set; }

        /// <summary>
        /// No Display attribute; the constructor seeds it with '-'.
        /// </summary>
        public char ClientDeliminator { get; set; }

        [Display(Name = "Allow Mixed Lots")]
        public bool MixedLots { get; set; }

        [Display(Name = "Batch Fast Path")]
        public bool BatchFastestPath { get; set; }

        [Display(Name = "Enable WOS Shipping")]
        public bool ShippingEnabled { get; set; }

        [Display(Name = "Verify Shipping Address")]
        public bool VerifyShippingAddress { get; set; }

        /// <summary>
        /// Enum selecting the unit system used for the site.
        /// </summary>
        [Display(Name = "Unit System")]
        public SystemUnitSystem SystemUnitSystem { get; set; }

        [Display(Name = "Packing Override Lot")]
        public bool PackingOverrideLot { get; set; }

        [Display(Name = "Auto Reallocation")]
        public bool AutoReallocation { get; set; }
    }
}
