/*
 * Values are explicit and skip 2 and 6; keep each number as it is.
 */
namespace TorroRa.Objects.DatabaseModels
{
    public enum CategoryType
    {
        Order = 1,
        Inventory = 3,
        Cart = 4,
        Box = 5,
        ItemMaster = 7
    }
}
