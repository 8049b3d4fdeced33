/*
 * Represents a print job: document name, data and type, a reference number, target queue or
 * printer, paper size and orientation, status, and created and printed times. The constructor
 * stamps CreateDateTime in UTC, and that property is non-nullable, while PrintedDateTime stays
 * null until it is set.
 */
using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class PrintMessage : BaseEntity
    {
        public PrintMessage()
        {
            CreateDateTime = DateTime.UtcNow;
        }
        public PrintMessageStatus PrintStatus { get; set; }
        public string DocumentName { get; set; }
        public string DocumentData { get; set; }
        public DocumentType DocumentType { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// The DefaultPrinter enum value sits alongside the optional PrinterId/Printer link, so a
        /// record can carry either form of printer choice.
        /// </summary>
        public DefaultPrinter DefaultPrinter { get; set; }
        public string Queue { get; set; }
        public int? PrinterId { get; set; }
        public virtual Printer Printer { get; set; }
        public string eCommerceStore { get; set; }
        public DateTime CreateDateTime { get; set; }
        public DateTime? PrintedDateTime { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
        public PaperSizes PaperSize { get; set; }
        public bool Landscape { get; set; }
        /// <summary>
        /// Only a bare key on this side; ShippingInfo reaches its print records through its
        /// ShippingDocuments collection.
        /// </summary>
        public int? ShippingInfoId { get; set; }
    }
}
