namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order was locked for work.
    /// </summary>
    public class OrderLock
    {
    }
}
