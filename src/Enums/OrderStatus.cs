/*
 * Order states; same names and numbers as ImportOrderStatus.
 */
namespace TorroRa.Objects.Enums
{
    public enum OrderStatus
    {
        Available = 0,
        InProcess = 1,
        Complete = 2,
        Hold = 3
    }
}
