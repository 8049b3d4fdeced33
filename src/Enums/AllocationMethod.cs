using System.ComponentModel;

namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// Values 7 and 10 are not used; numbers are stored, so new methods must not reuse meanings.
    /// </summary>
    public enum AllocationMethod
    {
        /// <summary>
        /// Pick based off location,aisle,bay,level,position property on order from host.
        /// </summary>
        [Description("Host Defined")]
        HostDefined = 0,
    
        /// <summary>
        /// Pick based off location,aisle,bay,level,position property on item master.
        /// </summary>
        [Description("Home Location")]
        HomeLocation = 1,
        
        /// <summary>
        /// Pick off inventory.
        /// </summary>
        [Description("Inventory")]
        Inventory = 2,
    
        /// <summary>
        /// Pick off the location with the lowest quantity could result in a case pull.
        /// </summary>
        [Description("Minimum Grabs")]
        MinimumGrabs = 3,
    
        /// <summary>
        /// Pick off inventory will filter data to stats within the zone.
        /// </summary>
        [Description("Area")]
        Area = 4,
        
        /// <summary>
        /// Pick off inventory in location typ cases.
        /// </summary>
        [Description("Inventory Cases")]
        Inventory_Cases = 5,
    
        /// <summary>
        /// Pick off inventory in location type cases and filters to stats within the zone.
        /// </summary>
        [Description("Area Cases")]
        Area_Cases = 6,
      
        /// <summary>
        /// Pick off inventory in location with the lowest location pick sequence.
        /// </summary>
        [Description("Inventory Pick Sequence")]
        InventoryPickSequence = 8,
        
        /// <summary>
        /// Pick off inventory in location with the lowest location pick sequence and filters to stats within the zone.
        /// </summary>
        [Description("Area Pick Sequence")]
        AreaPickSequence = 9,
        
        /// <summary>
        /// The only member with no summary; its value 11 follows the gap at 10.
        /// </summary>
        [Description("Ship Date Time")]
        ShipDateTime = 11
    }
}
