/*
 * Client contract for import/export: builds file names per data type, with or without data,
 * returns a header-only CSV, and queues an export job for an email.
 */
using System.Threading.Tasks;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Interfaces
{
    public interface IImportExportClientService
    {
        string GetFilename(ImportExportDataType type, bool withData);
        Task<string> GetFilenameAsync(ImportExportDataType type, bool withData);
        Task<string> GetHeaderOnlyCsvAsync(ImportExportDataType type);
        Task QueueExportJob(ImportExportDataType type, string email);
    }
}
