/*
 * Import location kinds; matches LocationType's numbers but lacks BackStock.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ImportModels
{
    public enum ImportLocationType
    {
        Pick = 0,
        Ship = 2,
        Receive = 3,
        Reserve = 4,
        Hold = 5,
    }
}
