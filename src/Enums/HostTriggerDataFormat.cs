/*
 * Host trigger payload formats; JSON is the only member and the default.
 */
namespace TorroRa.Objects.Enums
{
    public enum HostTriggerDataFormat
    {
        JSON = 0
    }
}
