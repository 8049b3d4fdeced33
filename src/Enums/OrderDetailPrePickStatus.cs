/*
 * Pre-pick states for an order line, NotNeeded being the zero default.
 */
namespace TorroRa.Objects.Enums
{
    public enum OrderDetailPrePickStatus
    {
        NotNeeded = 0,
        Required = 1,
        InProcess = 2,
        Complete = 3,
    }
}
