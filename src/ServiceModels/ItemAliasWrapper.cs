/*
 * Plain data holder for one alias value and the optional item and meta IDs it maps to.
 */
namespace TorroRa.Objects.ServiceModels
{
    public class ItemAliasWrapper
    {
        public int AliasId { get; set; }
        public string AliasValue { get; set; }
        public string Description { get; set; }
        public bool LinkedToItem { get; set; }
        public int? ItemId { get; set; }
        public int? MetaId { get; set; }
    }
}
