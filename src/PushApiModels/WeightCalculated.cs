namespace TorroRa.Objects.PushApiModels
{
    /// <summary>
    /// Message to the host system with a calculated shipping weight.
    /// </summary>
    public class WeightCalculated
    {
    }
}
