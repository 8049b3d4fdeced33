/*
 * Shipment states from None (0) through address and label steps to Shipped (6).
 */
namespace TorroRa.Objects.Enums
{
    public enum ShipmentStatus
    {
        None = 0,
        AddressValidated = 1,
        AddressInvalid = 2,
        ReadyForLabel = 3,
        LabelFailed = 4,
        LabelReady = 5,
        Shipped = 6
    }
}
