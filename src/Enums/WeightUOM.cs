/*
 * Weight units numbered Ounce 0, Pound 1, Gram 2, Kilogram 3.
 */
namespace TorroRa.Objects.Enums
{
    public enum WeightUOM
    {
        Ounce = 0,
        Pound = 1,
        Gram = 2,
        Kilogram = 3
    }
}
