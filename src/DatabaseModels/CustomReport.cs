/*
 * Stores a custom report's name, URL, UID, category and type, plus flags for whether it is active
 * and whether it pops out.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class CustomReport : BaseEntity
    {
        public string ReportName { get; set; }
        public string ReportUrl { get; set; }
        public bool Active { get; set; }
        public bool PopOut { get; set; }
        public string ReportUID { get; set; }
        public string Category { get; set; }
        public CustomReportType ReportType { get; set; }
    }
}
