namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A printer as the printing service lists it.
    /// </summary>
    public class ImportPrinter
    {
    }
}
