/*
 * Describes one shipping box of an imported order as read from JSON, with each property bound to a
 * camelCase key through JsonPropertyName.
 */
using System;
using System.Text.Json.Serialization;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels.Order
{
    public class ImportOrderShippingBox
    {
        [JsonPropertyName("orderNumber")]
        public string OrderNumber { get; set; }
        [JsonPropertyName("boxNumber")]
        public int BoxNumber { get; set; }
        [JsonPropertyName("label")]
        public string Label { get; set; }
        /// <summary>
        /// Unless a string enum converter is configured, System.Text.Json expects this as the
        /// enum's numeric value.
        /// </summary>
        [JsonPropertyName("status")]
        public ShippingBoxStatus Status { get; set; }
        [JsonPropertyName("trackingNumber")]
        public string TrackingNumber { get; set; }
        [JsonPropertyName("shipmentStatus")]
        public string ShipmentStatus { get; set; }
        /// <summary>
        /// Nullable, so a missing or null shippedDateTime stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("shippedDateTime")]
        public DateTime? ShippedDateTime { get; set; }
        [JsonPropertyName("createdSource")]
        public string CreatedSource { get; set; }
        [JsonPropertyName("boxAttributes")]
        public BoxConfig BoxAttributes { get; set; }
        [JsonPropertyName("weight")]
        public decimal Weight { get; set; }
    }
}
