/*
 * Receipt approval states, None being the zero default.
 */
namespace TorroRa.Objects.Enums
{
    public enum PoReceiptApprovalStatus
    {
        None = 0,
        Approved = 1,
        Rejected = 2
    }
}
