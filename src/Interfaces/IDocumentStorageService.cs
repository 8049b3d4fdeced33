/*
 * Storage contract for site files: saves user images and import/export files from memory streams,
 * and downloads a site import back as a MemoryStream.
 */
using System.Collections.Generic;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using System.Threading.Tasks;
using System.IO;

namespace TorroRa.Objects.Interfaces
{
    public interface IDocumentStorageService
    {
        Task<string> SaveUserImageToAzureAsync(MemoryStream stream, string fileName, Site site);
        Task<KeyValuePair<string, string>> SaveSiteImportAzureAsync(MemoryStream stream, string fileName, ImportExportDataType dataType, Site site);
        Task<KeyValuePair<string, string>> SaveSiteExportAzureAsync(MemoryStream stream, string fileName, Site site);

        Task<MemoryStream> DownloadSiteImportAzureAsync(string fileName, Site site);

        /// <summary>
        /// Export chunking takes two calls: StageExportChunkAsync once per chunk, each returning a
        /// string, then CommitExportChunksAsync with the block id strings for that file.
        /// </summary>
        Task<string> StageExportChunkAsync(Stream stream, string fileName, Site tenant);
        Task<string> CommitExportChunksAsync(IEnumerable<string> blockIds, string fileName, Site tenant);

    }
}
