namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order was split.
    /// </summary>
    public class OrderSplit
    {
    }
}
