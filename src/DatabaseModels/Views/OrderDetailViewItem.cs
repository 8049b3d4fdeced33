/*
 * Maps rows of the OrderDetailView database view into a read model of one order line. Each row
 * carries the item, quantity and unit, status and pick state, pick and home locations,
 * verification and presentation values, and the owning order's number, id and custom fields.
 * Nullable annotations are not enabled in this file, so strings carry no nullability markers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels.Views
{
    [Table("OrderDetailView")]
    public class OrderDetailViewItem
    {
        [Key]
        public int Id { get; set; }
        public int LineNumber { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public int Quantity { get; set; }
        public UOM UnitOfMeasure { get; set; }
        public int Sequence { get; set; }
        public OrderDetailStatus Status { get; set; }
        public bool PickActive { get; set; }
        public string DEVICE { get; set; }
        public string LotNumber { get; set; }
        public string HOMELOCATION { get; set; }
        public string PICKLOCATION { get; set; }
        public string PICKZONE { get; set; }
        /// <summary>
        /// Picked is nullable while Quantity is not, so code comparing picked against ordered
        /// amounts must handle null first.
        /// </summary>
        public int? Picked { get; set; }
        public string CartLabel { get; set; }
        public string PickedBy { get; set; }
        public OrderDetailVerifyStatus VerifyStatus { get; set; }
        public int PresentationPriority { get; set; }
        public PresentationColor Color { get; set; }
        public string HostId { get; set; }
        /// <summary>
        /// Item and order custom fields are kept apart by prefix, and only the order side has the
        /// date field OrderCustomField5.
        /// </summary>
        public string ItemCustomField1 { get; set; }
        public string ItemCustomField2 { get; set; }
        public string ItemCustomField3 { get; set; }
        public string ItemCustomField4 { get; set; }
        public string OrderCustomField1 { get; set; }
        public string OrderCustomField2 { get; set; }
        public string OrderCustomField3 { get; set; }
        public string OrderCustomField4 { get; set; }
        public DateTime? OrderCustomField5 { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// OrderId links the line to its order without a navigation property.
        /// </summary>
        public int OrderId { get; set; }
    }
}
