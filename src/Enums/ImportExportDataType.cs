/*
 * Record kinds for import and export, numbered 0 through 6.
 */
namespace TorroRa.Objects.Enums
{
    public enum ImportExportDataType
    {
        Inventory = 0,
        Item = 1,
        Location = 2,
        Order = 3,
        Po = 4,
        Bundle = 5,
        User = 6
    }
}
