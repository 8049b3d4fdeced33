namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A display-ready projection of a history record in which every value, dates and record types
    /// included, is a string. It does not derive from BaseEntity and declares its own Id. Fields
    /// mirror HistoryLog by name, except that the event time is DateTime and the types are Type1
    /// and ParentType1. ReasonCode has no counterpart here.
    /// </summary>
    public class HistoryLogDisplay
    {
        public int Id { get; set; }

        public string OrderNumber { get;  set; }
        public string Batch { get;  set; }
        public string ItemNumber { get;  set; }
        public string ItemDescription { get;  set; }
        public string Location1 { get;  set; }
        public string Location2 { get;  set; }
        public string Qty1 { get;  set; }        
        public string Qty2 { get;  set; }
        public string UOM { get;  set; }
        public string User { get;  set; }
        public string Device { get;  set; }
        public string Lot { get;  set; }
        public string Serial { get;  set; }
        public string BoxLabel { get;  set; }
        public string PoNumber { get;  set; }
        public string BolNumber { get;  set; }
        public string CartLabel { get;  set; }
        /// <summary>
        /// Inside this class the name DateTime refers to this string property, not System.DateTime.
        /// </summary>
        public string DateTime { get;  set; }
        public string RecordDateTime { get;  set; }
        public string Type1 { get; set; }
        public string ParentType1 { get;  set; }
        public string Attributes { get;  set; }
        public string CustomField1 { get;  set; }
        public string CustomField2 { get;  set; }
        public string CustomField3 { get;  set; }
        public string CustomField4 { get;  set; }
        public string CustomField5 { get;  set; }
        public string Notes { get;  set; }
        public string Status { get;  set; }
        public string Area1 { get;  set; }
        public string Area2 { get;  set; }
    }
}
