namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that one order was packed.
    /// </summary>
    public class PackOneComplete
    {
    }
}
