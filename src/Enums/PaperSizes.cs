/*
 * Paper sizes whose numbers break declaration order: Standard1x2 is 9, the next three 6 to 8.
 */
namespace TorroRa.Objects.Enums
{
    public enum PaperSizes
    {
        Letter = 0,
        Standard4X6 = 1,
        Standard5X3 = 2,
        Standard4x1_5 = 3,
        Standard3x1 = 4,
        Standard2x1 = 5,
        Standard1x2 = 9,
        Standard1x_5 = 6,
        Standard_5x1 = 7,
        Standard_5x1_5 = 8
    }
}
