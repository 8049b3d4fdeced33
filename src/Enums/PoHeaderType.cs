/*
 * PO header kinds: PurchaseOrder (default 0), Return, Transfer.
 */
namespace TorroRa.Objects.Enums
{
    public enum PoHeaderType
    {
        PurchaseOrder = 0,
        Return = 1,
        Transfer = 2
    }
}
