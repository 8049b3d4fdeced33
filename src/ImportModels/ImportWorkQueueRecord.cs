namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A replenishment or cycle-count task handed to the queue service.
    /// </summary>
    public class ImportWorkQueueRecord
    {
    }
}
