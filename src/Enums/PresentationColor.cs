/*
 * Ten presentation colors, C1 to C10, valued 0 to 9.
 */
namespace TorroRa.Objects.Enums
{
    public enum PresentationColor
    {
        C1 = 0,
        C2 = 1,
        C3 = 2,
        C4 = 3,
        C5 = 4,
        C6 = 5,
        C7 = 6,
        C8 = 7,
        C9 = 8,
        C10 = 9,

    }
}
