/*
 * Maps rows of the PoHeadersView database view into a read model of a PO header with status, type,
 * vendor, dates, custom fields, and expected, putaway, received, approved and rejected totals.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

#nullable enable

namespace TorroRa.Objects.DatabaseModels.Views
{
    [Table("PoHeadersView")]
    public class PoHeaderView
    {
        [Key]
        public int Id { get; set; }
        public string PoNumber { get; set; }
        public string BolNumber { get; set; }
        public PoHeaderStatus Status { get; set; }
        public string VendorName { get; set; }
        public string HostId { get; set; }
        /// <summary>
        /// The totals are nullable ints, so a header with no figure in the view reads null rather
        /// than 0; treat null as absent before adding or comparing.
        /// </summary>
        public int? TotalExpected { get; set; }
        public int? TotalPutaway { get; set; }
        public int? TotalReceived { get; set; }
        public int? TotalApproved { get; set; }
        public int? TotalRejected { get; set; }
        public DateTime? CreateDateTime { get; set; }
        public DateTime? ExpectedDateTime { get; set; }
        public PoHeaderType PoType { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
    }
}
