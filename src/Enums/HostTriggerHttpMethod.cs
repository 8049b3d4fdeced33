/*
 * HTTP verbs for a host trigger, numbered GET 0 through DELETE 3.
 */
namespace TorroRa.Objects.Enums
{
    public enum HostTriggerHttpMethod
    {
        GET = 0,
        POST = 1,
        PUT = 2,
        DELETE = 3
    }
}
