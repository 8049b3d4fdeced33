namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that a cycle count was completed.
    /// </summary>
    public class CycleCountComplete
    {
    }
}
