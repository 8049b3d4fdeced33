namespace TorroRa.Objects.ServiceModels
{
    /// <summary>
    /// An attribute to be applied to an item.
    /// </summary>
    public class SmAttribute
    {
        /// <summary>
        /// The attribute code/category. PR = Production date, etc. 
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// The value of this attribute for the item being received.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// String = a string that will be saved.
        /// Number = A number that will be saved.
        /// Boolean = A true/false value that will be saved.
        /// Date = a date that will be saved.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Is this a system-defined field or a custom field defined by the customer?
        /// If this value is yes, the value will be saved to a field with the system type value. Otherwise,
        /// the value will be added as a PoDetailReceiptAttribute record.
        /// </summary>
        public bool SystemField { get; set; }
        /// <summary>
        /// If this attribute is a system-defined field, the category code and the type determine the appropriate
        /// field for the value. 
        /// </summary>
        public int SystemType { get; set; }
    }
}
