/*
 * Import message kinds; same names and numbers as MessageType.
 */
namespace TorroRa.Objects.Enums
{
    public enum ImportMessageType
    {
        ImportItemMaster = 0,
        ImportLocation = 1,
        ImportInventory = 2,
        ImportOrder = 3,
        ImportPo = 4
    }
}
