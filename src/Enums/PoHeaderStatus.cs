/*
 * PO header states from Available (0) to Complete (3).
 */
namespace TorroRa.Objects.Enums
{
    public enum PoHeaderStatus
    {
        Available = 0,
        InProcess = 1,
        Received = 2,
        Complete = 3
    }
}
