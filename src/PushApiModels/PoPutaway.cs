namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that received goods were put away.
    /// </summary>
    public class PoPutaway
    {
    }
}
