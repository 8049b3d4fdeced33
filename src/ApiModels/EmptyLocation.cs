/*
 * Describes a location for API output: its name and display name, type, putaway and pick zones,
 * area, pick sequence, and five custom fields.
 */
using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.ApiModels
{
    public class EmptyLocation
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public LocationType LocationType { get; set; }
        public string PutawayZone { get; set; }
        public string PickZone { get; set; }
        public int PickSequence { get; set; }
        public string Area { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        /// <summary>
        /// The only nullable field and the only custom field that holds a date; null means no date
        /// is set.
        /// </summary>
        public DateTime? CustomField5 { get; set; }
    }
}
