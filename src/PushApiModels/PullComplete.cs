namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a pull was completed.
    /// </summary>
    public class PullComplete
    {
    }
}
