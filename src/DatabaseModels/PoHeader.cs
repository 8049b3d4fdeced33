/*
 * Represents a PO header: identifiers, vendor, status and type, optional links to a device and a
 * client, created and expected times, free-form custom fields and its PoDetails lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class PoHeader : BaseEntity
    {
        /// <summary>
        /// Stamps creation time in UTC at construction; an object initializer or any later
        /// assignment overwrites it.
        /// </summary>
        public PoHeader()
        {
            CreateDateTime = DateTime.UtcNow;
        }
        /// <summary>
        /// Display names supply the labels that DataAnnotations-aware UI and validation code shows
        /// for these properties.
        /// </summary>
        [Display(Name = "PO Number")]
        public string PoNumber { get; set; }
        [Display(Name = "BOL Number")]
        public string BolNumber { get; set; }
        [Display(Name = "Vendor")]
        public string VendorName { get; set; }
        public PoHeaderStatus Status { get; set; }
        [Display(Name = "Po Type")]
        public PoHeaderType PoType { get; set; }
        /// <summary>
        /// Key and navigation for an optional related device; a null key means no device is linked.
        /// </summary>
        public int? DeviceId { get; set; }
        public virtual Device Device { get; set; }
        [Display(Name = "Create Date Time")]
        public DateTime? CreateDateTime { get; set; }
        [Display(Name = "Expected Date")]
        public DateTime? ExpectedDateTime { get; set; }
        public bool BlindPo { get; set; }
        public string HostId { get; set; }
        /// <summary>
        /// CustomField1 to CustomField4 are free text and CustomField5 is a nullable date, the same
        /// custom-field shape used on the other records here.
        /// </summary>
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
        /// <summary>
        /// Nullable, so a PO header need not belong to a client; ClientPoNumber is a separate
        /// string.
        /// </summary>
        public int? ClientId { get; set; }
        public virtual Client Client { get; set; }
        public string ClientPoNumber { get; set; }

        public virtual ICollection<PoDetail> PoDetails { get; set; }
    }
}
