/*
 * Records a quantity, in a unit of measure, of one order line packed into one shipping box, with
 * optional serial and lot numbers.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class ShippingBoxItem : BaseEntity
    {
        public int ShippingBoxId { get; set; }
        public virtual ShippingBox ShippingBox { get; set; }
        public int OrderDetailId { get; set; }
        public virtual OrderDetail OrderDetail { get; set; }
        public int Quantity { get; set; }
        public UOM UOM { get; set; }
        public string SerialNumber { get; set; }
        public string LotNumber { get; set; }
    }
}
