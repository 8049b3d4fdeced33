namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order was edited.
    /// </summary>
    public class OrderEdit
    {
    }
}
