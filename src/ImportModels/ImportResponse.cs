namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// The answer of an import or update call of the services.
    /// </summary>
    public class ImportResponse
    {
    }
}
