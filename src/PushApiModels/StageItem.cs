namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system that an item was staged.
    /// </summary>
    public class StageItem
    {
    }
}
