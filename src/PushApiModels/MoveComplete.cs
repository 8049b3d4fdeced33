namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that inventory was moved.
    /// </summary>
    public class MoveComplete
    {
    }
}
