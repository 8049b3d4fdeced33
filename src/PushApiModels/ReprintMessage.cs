namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system asking for a document to be printed again.
    /// </summary>
    public class ReprintMessage
    {
    }
}
