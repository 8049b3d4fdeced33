/*
 * Pairs an order number with a ShipmentStatus enum value read from the JSON keys orderNumber and
 * status.
 */
using System.Text.Json.Serialization;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels.Order
{
    public class ImportOrderShippingStatus
    {
        [JsonPropertyName("orderNumber")]
        public string OrderNumber { get; set; }
        [JsonPropertyName("status")]
        public ShipmentStatus Status { get; set; }
    }
}
