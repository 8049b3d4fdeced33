namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an order line was picked.
    /// </summary>
    public class PickComplete
    {
    }
}
