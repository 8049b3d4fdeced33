/*
 * Shipping box states; InProcess, not Available, is the zero default.
 */
namespace TorroRa.Objects.Enums
{
    public enum ShippingBoxStatus
    {
        InProcess = 0,
        Available = 1,
        Complete = 2
    }
}
