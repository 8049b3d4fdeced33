namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A purchase order header handed to the purchase order service.
    /// </summary>
    public class ImportPoHeader
    {
    }
}
