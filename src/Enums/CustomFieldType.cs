namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// OrderHeader = 0
    /// ItemMaster = 2
    /// Location = 4
    /// PoHeader = 5
    /// PoDetail = 6
    /// </summary>
    public enum CustomFieldType
    {
        /// <summary>
        /// Order Header context .
        /// </summary>
        OrderHeader = 0,
        
        /// <summary>
        /// Item Master Context.
        /// </summary>
        ItemMaster = 2,
        
        /// <summary>
        /// Location Context.
        /// </summary>
        Location = 4,
        
        /// <summary>
        /// Purchase Order Header Context.
        /// </summary>
        PoHeader = 5,
        
        /// <summary>
        /// Purhcase Order Detail Context.
        /// </summary>
        PoDetail = 6
    }
}
