/*
 * Receipt states of a PO line, from Pending to Putaway.
 */
namespace TorroRa.Objects.Enums
{
    public enum PoDetailReceiptStatus
    {
        Pending = 0,
        Received = 1,
        Putaway = 2
    }
}
