/*
 * Gathers the data for a generated shipping label. The carrier is a name string, while the service
 * stays a CarrierService entity. Weight sits beside the box's own Weight, and no code here links
 * the two.
 */
using System.Collections.Generic;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Shipping
{
    public class ShippingLabelGenerated
    {
        public string FromAddress { get; set; }
        public string CustomerAddress { get; set; }
        public string Carrier { get; set; }
        public CarrierService Service { get; set; }
        public ShippingLabelBox Box { get; set; }
        public IEnumerable<ShippingLabelOrderLine> OrderLines { get; set; }
        public decimal Weight { get; set; }
        public decimal Value { get; set; }
        public decimal TaxValue { get; set; }
    }
}
