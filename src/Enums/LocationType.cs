/*
 * Location kinds; value 1 is unused, and BackStock is 6.
 */
namespace TorroRa.Objects.Enums
{
    public enum LocationType
    {
        Pick = 0,
        Ship = 2,
        Receive = 3,
        Reserve = 4,
        Hold = 5,
        BackStock = 6
    }
}
