/*
 * Split order methods: UnknownLines (0) or ShortPickedLines (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum SplitOrderMethod
    {
        UnknownLines = 0,
        ShortPickedLines = 1
    }
}
