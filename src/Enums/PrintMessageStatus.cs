/*
 * Print message states from Pending (0) to Hold (4).
 */
namespace TorroRa.Objects.Enums
{
    public enum PrintMessageStatus
    {
        Pending = 0,
        InProgress = 1,
        Printed = 2,
        Error = 3,
        Hold = 4
    }
}
