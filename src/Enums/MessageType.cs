/*
 * Message kinds; same names and numbers as ImportMessageType.
 */
namespace TorroRa.Objects.Enums
{
	public enum MessageType
    {
        ImportItemMaster = 0,
        ImportLocation = 1,
        ImportInventory = 2,
        ImportOrder = 3,
        ImportPo = 4
    }
}
