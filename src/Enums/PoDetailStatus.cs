/*
 * PO line states; InProgress is 4, numbered after Complete.
 */
namespace TorroRa.Objects.Enums
{
    public enum PoDetailStatus
    {
        Available = 0,
        Partial = 1,
        Received = 2,
        Complete = 3,
        InProgress = 4
    }
}
