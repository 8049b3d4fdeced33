/*
 * Queue states; value 2 is unused, Complete being 3.
 */
namespace TorroRa.Objects.Enums
{
    public enum QueueStatus
    {
        Available = 0,
        Assigned = 1,
        Complete = 3
    }
}
