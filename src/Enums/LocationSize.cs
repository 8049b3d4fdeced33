/*
 * Two location sizes, S1 as 0 and S2 as 1.
 */
namespace TorroRa.Objects.Enums
{
    public enum LocationSize
    {
        S1 = 0,
        S2 = 1
    }
}
