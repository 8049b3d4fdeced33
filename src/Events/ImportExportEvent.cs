/*
 * Event message for an import or export request: the service and data type, plus an API key, email
 * and file name.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Events
{
    public class ImportExportEvent
    {
        public ImportExportEvent() { }
        public ImportExportServiceType ServiceType { get; set; }
        public ImportExportDataType DataType { get; set; }
        public string ApiKey { get; set; }
        public string Email { get; set; }
        public string Filename { get; set; }
    }
}
