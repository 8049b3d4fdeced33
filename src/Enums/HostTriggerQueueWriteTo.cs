/*
 * Queue write targets; File is 2 and no member has value 1.
 */
namespace TorroRa.Objects.Enums
{
    public enum HostTriggerQueueWriteTo
    {
        None = 0,
        File = 2
    }
}
