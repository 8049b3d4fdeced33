namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system with the allocation status of an order or batch.
    /// </summary>
    public class AllocationStatus
    {
    }
}
