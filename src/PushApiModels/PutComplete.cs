namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a put was completed.
    /// </summary>
    public class PutComplete
    {
    }
}
