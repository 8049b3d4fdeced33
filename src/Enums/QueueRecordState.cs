/*
 * Queue record states: NotStarted (0, the default) or InProcess (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum QueueRecordState
    {
        NotStarted = 0,
        InProcess = 1
    }
}
