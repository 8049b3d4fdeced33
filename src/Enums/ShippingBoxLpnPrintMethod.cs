/*
 * Shipping box LPN print timing: None, on creation, or on close.
 */
namespace TorroRa.Objects.Enums
{
    public enum ShippingBoxLpnPrintMethod
    {
        None = 0,
        OnShippingBoxCreation = 1,
        OnShippingBoxClose = 2
    }
}
