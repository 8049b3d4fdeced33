namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a packed box was closed.
    /// </summary>
    public class PackingBoxComplete
    {
    }
}
