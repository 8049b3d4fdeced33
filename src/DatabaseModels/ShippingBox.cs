/*
 * Defines one shipping box for an order: its number, label, status, tracking and shipment status,
 * ship time, weight and unit, box settings and carrier service, and the order-line quantities
 * packed in it.
 */
using System;
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ShippingBox : BaseEntity
    {
        public int BoxNumber { get; set; }
        public string Label { get; set; }
        public ShippingBoxStatus Status { get; set; }
        /// <summary>
        /// Device and User are stored as text, not foreign keys, so they are not tied to Device or
        /// User rows.
        /// </summary>
        public string Device { get; set; }
        public string User { get; set; }
        public int OrderHeaderId { get; set; }
        public virtual OrderHeader OrderHeader { get; set; }
        public string TrackingNumber { get; set; }
        public string ShipmentStatus { get; set; }
        public DateTime? ShippedDateTime { get; set; }
        public string CreatedSource { get; set; }
        public virtual int? BoxAttributesId { get; set; }
        public virtual BoxConfig BoxAttributes { get; set; }
        public virtual int? CarrierServiceId { get; set; }
        public virtual CarrierService CarrierService { get; set; }
        public virtual ICollection<ShippingBoxItem> ShippingBoxItems { get; set; }
        public decimal Weight { get; set; }
        public string WeightUnit { get; set; }
    }
}
