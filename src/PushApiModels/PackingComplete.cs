namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that packing of an order was completed.
    /// </summary>
    public class PackingComplete
    {
    }
}
