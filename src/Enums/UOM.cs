/*
 * Units of measure: Each (0, the default) or Case (1).
 */
namespace TorroRa.Objects.Enums
{
    public enum UOM
    {
        Each = 0,
        Case = 1
    }
}
