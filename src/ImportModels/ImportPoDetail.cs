namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A purchase order line handed to the purchase order service.
    /// </summary>
    public class ImportPoDetail
    {
    }
}
