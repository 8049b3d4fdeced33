/*
 * Import order states; same names and numbers as OrderStatus.
 */
namespace TorroRa.Objects.Enums
{
    public enum ImportOrderStatus
    {
        Available = 0,
        InProcess = 1,
        Complete = 2,
        Hold = 3
    }
}
