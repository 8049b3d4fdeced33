/*
 * Reason code kinds: Pull (0), Put (1), Move (2).
 */
namespace TorroRa.Objects.Enums
{
    public enum ReasonCodeType
    {
        Pull = 0,
        Put = 1,
        Move = 2
    }
}
