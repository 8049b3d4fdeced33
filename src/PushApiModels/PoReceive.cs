namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a purchase order line was received.
    /// </summary>
    public class PoReceive
    {
    }
}
