/*
 * Carries a decimal shipping cost for the order named by orderNumber in imported JSON.
 */
using System.Text.Json.Serialization;

namespace TorroRa.Objects.ImportModels.Order
{
    public class ImportOrderShippingCost
    {
        [JsonPropertyName("orderNumber")]
        public string OrderNumber { get; set; }
        [JsonPropertyName("cost")]
        public decimal Cost { get; set; }
    }
}
