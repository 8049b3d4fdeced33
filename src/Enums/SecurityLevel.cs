/*
 * Access levels whose values rise: None 0, View 1, Edit 2.
 */
namespace TorroRa.Objects.Enums
{
    public enum SecurityLevel
    {
        None = 0,
        View = 1,
        Edit = 2
    }
}
