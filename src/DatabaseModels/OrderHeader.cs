/*
 * Defines an order header: its number, status, customer and vendor data, allocation options, and
 * timestamps for creation, processing, completion, packing and shipping. It may link to a batch,
 * cart type, cart compartment, zone, area, client, shipping info and carrier service, each through
 * a nullable foreign key. It owns the order lines, locations and shipping boxes that point back to
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class OrderHeader : BaseEntity
    {
        /// <summary>
        /// New orders start Available with sequence 10, an empty OrderDetails list, and both
        /// CreateDateTime and DateTimeRecordEntered set to the current UTC time; Locations and
        /// ShippingBoxes stay null until assigned or loaded. Loaded values replace these defaults.
        /// </summary>
        public OrderHeader()
        {
            OrderDetails = new List<OrderDetail>();
            Sequence = 10;
            OrderStatus = OrderStatus.Available;
            CreateDateTime = DateTime.UtcNow;
            DateTimeRecordEntered = DateTime.UtcNow;
        }

        /// <summary>
        /// OrderNumber is required and limited to 450 characters by StringLength.
        /// </summary>
        [Required(ErrorMessage = "Order Number is Required")]
        [Display(Name = "Order Number")]
        [StringLength(450)]
        public string OrderNumber { get; set; }

        [Display(Name = "Order Status")]
        public OrderStatus OrderStatus { get; set; }
        public int Sequence { get; set; }

        [Display(Name = "Customer Name")]
        public string CustomerName { get; set; }

        [Display(Name = "Customer Number")]
        public string CustomerNumber { get; set; }

        [Display(Name = "Ship Date Time")]
        public DateTime? ShipDateTime { get; set; }

        /// <summary>
        /// Nullable, yet the constructor always sets it, so only a later assignment or a stored
        /// null leaves it empty.
        /// </summary>
        [Display(Name = "Create Date Time")]
        public DateTime? CreateDateTime { get; set; }

        /// <summary>
        /// Non-nullable counterpart of CreateDateTime, set from the UTC clock at construction.
        /// </summary>
        public DateTime DateTimeRecordEntered { get; set; }

        [Display(Name = "In Process Date Time")]
        public DateTime? InProcessDateTime { get; set; }

        [Display(Name = "Completed Date Time")]
        public DateTime? CompletedDateTime { get; set; }

        [Display(Name = "Notes")]
        public string Notes { get; set; }

        [Display(Name = "Vendor")]
        public string VendorName { get; set; }

        [Display(Name = "Cart Type")]
        public int? CartTypeId { get; set; }
        public virtual CartType CartType { get; set; }

        [Display(Name = "Batch")]
        public int? BatchId { get; set; }
        public virtual Batch Batch { get; set; }

        [Display(Name = "Cart Compartment")]
        public int? CartCompartmentId { get; set; }
        public virtual CartCompartment CartCompartment { get; set; }

        [Display(Name = "Packed/Verified")]
        public bool IsPackedOrVerified { get; set; }

        [Display(Name = "Pick Zone Name")]
        public string PickZoneName { get; set; }

        public bool SetToArchive { get; set; }

        /// <summary>
        /// Its label names a batch-build pick zone; like Batch.ZoneId, it is an optional link to a
        /// Zone.
        /// </summary>
        [Display(Name = "Fusion Batch Build Pick Zone")]
        public int? ZoneId { get; set; }
        public virtual Zone Zone { get; set; }

        [Display(Name = "Allocation Area")]
        public int? AreaId { get; set; }
        public virtual Area Area { get; set; }

        [Display(Name = "Order Pick Method")]
        public OrderPickMethod OrderPickMethod { get; set; }

        /// <summary>
        /// UseLIFO and CanConvertToEaches default to false for new orders, as do OrderLock and
        /// ChaosVerify.
        /// </summary>
        [Display(Name = "Use LIFO For Allocation")]
        public bool UseLIFO { get; set; }

        [Display(Name = "External Id")]
        public string ExternalId { get; set; }

        [Display(Name = "ECommerce Shop")]
        public string ECommerceShop { get; set; }

        public string SystemDefinedField { get; set; }

        [Display(Name = "Barcode Data")]
        public string Barcode { get; set; }

        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }

        [Display(Name = "Allocate Down to Eaches")]
        public bool CanConvertToEaches { get; set; }

        public bool OrderLock { get; set; }

        [Display(Name = "PackOne Order")]
        public bool ChaosVerify { get; set; }

        public int? ClientId { get; set; }
        public virtual Client Client { get; set; }

        public string ClientOrderNumber { get; set; }

        /// <summary>
        /// AllocationStatus is free text, not an enum like OrderStatus, so the model does not
        /// constrain its values.
        /// </summary>
        [Display(Name = "Allocation Status")]
        public string AllocationStatus { get; set; }

        [Display(Name = "Packed/Verified Date/Time")]
        public DateTime? PackedVerifiedDateTime { get; set; }

        public virtual int? ShippingInfoId { get; set; }
        public virtual ShippingInfo ShippingInfo { get; set; }

        public virtual int? CarrierServiceId { get; set; }
        public virtual CarrierService CarrierService { get; set; }
        public BoxType PackageType { get; set; }
        /// <summary>
        /// ShippedDateTime is separate from ShipDateTime above; both are nullable.
        /// </summary>
        public DateTime? ShippedDateTime { get; set; }
        public string SpeedPickCell { get; set; }

        public virtual ICollection<OrderDetail> OrderDetails { get; set; }
        public virtual ICollection<Location> Locations { get; set; }
        public virtual ICollection<ShippingBox> ShippingBoxes { get; set; }
    }
}
