/*
 * Holds a box's three dimensions and its weight as decimals; no unit is recorded for any of them.
 */
namespace TorroRa.Objects.Shipping
{
    public class ShippingLabelBox
    {
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal Length { get; set; }
        public decimal Weight { get; set; }
    }
}
