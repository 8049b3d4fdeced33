/*
 * Plain data holder for an item's number, description, URL, lot requirement, and any alias value
 * and description matched to it.
 */
namespace TorroRa.Objects.ServiceModels
{
    public class ItemDetails
    {
        public int ItemId { get; set; }
        public string? ItemNumber { get; set; }
        public string? ItemDescription { get; set; }
        public string? ItemUrl { get; set; }
        public string? AliasValue { get; set; }
        public string? AliasDescription { get; set; }
        public bool ItemRequiresLot { get; set; }
    }
}
