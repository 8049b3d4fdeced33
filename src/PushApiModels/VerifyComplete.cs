namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order was verified.
    /// </summary>
    public class VerifyComplete
    {
    }
}
