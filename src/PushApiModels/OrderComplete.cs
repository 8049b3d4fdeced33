namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order was completed.
    /// </summary>
    public class OrderComplete
    {
    }
}
