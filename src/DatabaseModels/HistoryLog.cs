using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A flat audit record of one warehouse event, mostly string-typed: order, batch, item,
    /// locations, quantities, user, device, lot and serial, labels, PO and BOL numbers, notes,
    /// status and reason code. Generic numbered slots (Location1/2, Qty1/2, Area1/2, DateTime1,
    /// CustomField1-5) let different event kinds share the same columns. Type names the record's
    /// kind, and ParentType is an optional second record type. Quantities are strings, so they are
    /// kept as given rather than as numbers.
    /// </summary>
    public class HistoryLog : BaseEntity
    {
        public string OrderNumber { get; set; }
        public string Batch { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string Location1 { get; set; }
        public string Location2 { get; set; }
        /// <summary>
        /// Optional event time, separate from the always-present RecordDateTime.
        /// </summary>
        public DateTime? DateTime1 { get; set; }
        /// <summary>
        /// Text, not a number, so totals or comparisons need parsing first.
        /// </summary>
        public string Qty1 { get; set; }        
        public string Qty2 { get; set; }
        public string UOM { get; set; }
        public string User { get; set; }
        public string Device { get; set; }
        public string Lot { get; set; }
        public string Serial { get; set; }
        public string BoxLabel { get; set; }
        public string PoNumber { get; set; }
        public string BolNumber { get; set; }
        public string CartLabel { get; set; }
        public string Attributes { get; set; }
        public DateTime RecordDateTime { get; set; }
        /// <summary>
        /// Required record kind; ParentType below may be null.
        /// </summary>
        public HistoryLogRecordType Type { get; set; }
        public HistoryLogRecordType? ParentType { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public string CustomField5 { get; set; }
        public string Notes { get; set; }
        public string Status { get; set; }
        public string Area1 { get; set; }
        public string Area2 { get; set; }
        public string ReasonCode { get; set; }
    }
}
