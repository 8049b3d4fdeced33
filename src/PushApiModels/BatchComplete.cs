namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a batch was completed.
    /// </summary>
    public class BatchComplete
    {
    }
}
