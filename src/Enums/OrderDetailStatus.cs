/*
 * Order line states from Available (0) through Packed (3).
 */
namespace TorroRa.Objects.Enums
{
    public enum OrderDetailStatus
    {
        Available = 0,
        InProcess = 1,
        Complete = 2,
        Packed = 3
    }
}
