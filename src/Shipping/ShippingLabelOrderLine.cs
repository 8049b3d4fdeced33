/*
 * One line of a shipping label, with SKU, quantity, value, tariff code and country of origin.
 * IsHazardous and ItemWeight are nullable, so null means not given, not false or zero.
 */
namespace TorroRa.Objects.Shipping
{
    public class ShippingLabelOrderLine
    {
        public string Sku { get; set; }
        public string Description { get; set; }
        public int Quantity { get; set; }
        public decimal Value { get; set; }
        public string HTSCode { get; set; }
        public string CountryOfOrigin { get; set; }
        public bool? IsHazardous { get; set; }
        public decimal? ItemWeight { get; set; }
    }
}
