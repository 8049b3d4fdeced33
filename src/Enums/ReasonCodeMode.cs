/*
 * Reason code modes: EachTransaction (0, the default) or PerSession (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum ReasonCodeMode
    {
        EachTransaction = 0,
        PerSession = 1
    }
}
