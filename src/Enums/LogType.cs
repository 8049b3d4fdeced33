/*
 * Log categories: Application (0, the default) and User (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum LogType
    {
        Application = 0,
        User = 1
    }
}
