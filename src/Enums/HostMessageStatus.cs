/*
 * Message read states; None is 0, so an unassigned field reads None.
 */
namespace TorroRa.Objects.Enums
{
    public enum HostMessageStatus
    {
        None = 0,
        Unread = 1,
        Read = 2
    }
}
