/*
 * Records a Quantity of an order line tied to a lot number, a serial number or both; OrderDetailId
 * is non-nullable, so each row belongs to one line.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    public class OrderDetailLotSerial : BaseEntity
    {
        public int OrderDetailId { get; set; }
        public virtual OrderDetail OrderDetail { get; set; }
        public string LotNumber { get; set; }
        public string SerialNumber { get; set; }

        [Required(ErrorMessage = "Quantity is Required")]
        public int Quantity { get; set; }
    }
}
