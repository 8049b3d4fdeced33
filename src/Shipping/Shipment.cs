/*
 * Groups a shipment's from and to addresses as plain strings, the carrier and carrier service
 * entities, and its decimal weight, declared value and tax value.
 */
using System;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Shipping
{
    public class Shipment
    {
        public String FromAddress { get; set; }
        public String ToAddress { get; set; }
        public Carrier Carrier { get; set; }
        public CarrierService Service { get; set; }
        public decimal Weight { get; set; }
        public decimal Value { get; set; }
        public decimal TaxValue { get; set; }
    }
}
