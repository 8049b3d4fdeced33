/*
 * Plain data holder describing one location's stock of an item for restocking: the location, its
 * zone and putaway zone, quantities, allocation counts and home or dedicated flags.
 */
namespace TorroRa.Objects.ServiceModels
{
    public class RestockLocation
    {
        public RestockLocation()
        {
            // Defaults the unit of measure to EA, so a record built without one still carries a
            // UOM; any later assignment replaces it.
            UOM = "EA";
        }

        public int LocationId { get; set; }
        /// <summary>
        /// The null! initializers leave these strings null at runtime until they are assigned.
        /// </summary>
        public string LocationName { get; set; } = null!;
        public string LocationDisplay { get; set; } = null!;
        public int LocationSize { get; set; }
        public decimal Quantity { get; set; }
        public string Zone { get; set; } = null!;
        public int ZoneId { get; set; }
        public string PutawayZone { get; set; } = null!;
        public int ItemMasterId { get; set; }
        public string ItemNumber { get; set; } = null!;
        public string ItemDescription { get; set; } = null!;
        public string ImageUrl { get; set; } = null!;
        public int PickSequence { get; set; }
        public int Allocated { get; set; }
        public int NotAllocated { get; set; }
        public int QtyNotComplete { get; set; }
        public int UnknownAllocated { get; set; }
        public bool IsHomeLocation { get; set; }
        public bool IsDedicatedLocation { get; set; }
        public decimal? CaseQuantity { get; set; }
        public int LocationType { get; set; }
        public string UOM { get; set; }
        public int RecordId { get; set; }
    }
}
