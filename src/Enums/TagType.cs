/*
 * Tag kinds: Custom (0, the default), GiftWrap (1), Embroidery (2).
 */
namespace TorroRa.Objects.Enums
{
    public enum TagType
    {
        Custom = 0,
        GiftWrap = 1,
        Embroidery = 2
    }
}
