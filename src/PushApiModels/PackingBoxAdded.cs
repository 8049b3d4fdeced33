namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a box was added while packing.
    /// </summary>
    public class PackingBoxAdded
    {
    }
}
