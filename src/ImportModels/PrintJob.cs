namespace TorroRa.Objects.ImportModels
{
    /// <summary>
    /// A print job sent to, or read from, the printing service.
    /// </summary>
    public class PrintJob
    {
    }
}
