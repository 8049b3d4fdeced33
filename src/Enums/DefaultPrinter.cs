namespace TorroRa.Objects.Enums
{
    /// <summary>
    /// None = 0
    /// Printer1 = 1
    /// Printer2 = 2
    /// </summary>
    public enum DefaultPrinter
    {
        /// <summary>
        /// The default behavoir buisiness logic is to use property on print label event.
        /// </summary>
        None = 0,
    
        /// <summary>
        /// Prints either default printer on order or location.
        /// </summary>
        Printer1 = 1,
    
        /// <summary>
        /// Print second default printer which will only used if order or location printer 2 is populated.
        /// <para>If the user is logged in at a location the printer will be mapped from location.</para>
        /// </summary>
        Printer2 = 2
    }
}
