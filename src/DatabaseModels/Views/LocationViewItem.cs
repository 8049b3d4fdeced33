/*
 * Maps rows of the LocationView database view into a read model of location setup: names, type,
 * size, zone and area, pick, allocation and putaway sequences, flags, group, custom fields,
 * position parts and last cycle-count details.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

#nullable enable

namespace TorroRa.Objects.DatabaseModels.Views
{
    [Table("LocationView")]
    public class LocationViewItem
    {
        [Key]
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? DisplayName { get; set; }
        public LocationType LocationType { get; set; }
        public string? Zone { get; set; }
        public int PickSequence { get; set; }
        public int AllocationSequence { get; set; }
        public int PutawaySequence { get; set; }
        public bool MultipleItems { get; set; }
        public bool PickLast { get; set; }
        public bool EnableReplenish { get; set; }
        public string? PutawayZone { get; set; }
        public string? AreaName { get; set; }
        public LocationSize LocationSize { get; set; }
        public string? Group { get; set; }
        public string? CustomField1 { get; set; }
        public string? CustomField2 { get; set; }
        public string? CustomField3 { get; set; }
        public string? CustomField4 { get; set; }
        public DateTime? CustomField5 { get; set; }
        public DateTime? LastCycleCountDateTime { get; set; }
        /// <summary>
        /// Aisle, Row, Bay, Tier and Slot are non-nullable ints, so a null in those view columns
        /// cannot be held by these properties.
        /// </summary>
        public int Aisle { get; set; }
        public int Row { get; set; }
        public int Bay { get; set; }
        public int Tier { get; set; }
        public int Slot { get; set; }
        /// <summary>
        /// CountedBy is a string rather than a user id.
        /// </summary>
        public string? CountedBy { get; set; }
    }
}
