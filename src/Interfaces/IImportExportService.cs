/*
 * Import/export contract: create an export by type and filename, and add records read from a
 * stream, given phone and email.
 */
using System.IO;
using System.Threading.Tasks;
using TorroRa.Objects.Enums;
namespace TorroRa.Objects.Interfaces
{
    public interface IImportExportService
    {
        Task<string> CreateExportAsync(ImportExportDataType type, string filename);
        Task TryAddRecordsAsync(ImportExportDataType type, string filename, Stream fileStream, string phone, string email);
    }
}
