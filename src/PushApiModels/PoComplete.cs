namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a purchase order was completed.
    /// </summary>
    public class PoComplete
    {
    }
}
