/*
 * Holds groups of database objects: at most one order header and one batch, plus lists of order
 * details, zones, items, item aliases, item metadata, locations and areas.
 */
using System.Collections.Generic;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Common
{
    public class CreatedObjects
    {
        /// <summary>
        /// Every list starts empty, so callers can add to it without a null check; OrderHeader and
        /// Batch stay null until they are set.
        /// </summary>
        public CreatedObjects()
        {
            Zones = new List<Zone>();
            OrderDetails = new List<OrderDetail>();
            Items = new List<ItemMaster>();
            Alises = new List<ItemAlias>();
            Metadata = new List<ItemMetadata>();
            Locations = new List<Location>();
            Areas = new List<Area>();
        }

        public OrderHeader OrderHeader { get; set; }

        public List<OrderDetail> OrderDetails { get; set; }

        public List<Zone> Zones { get; set; }

        public List<ItemMaster> Items { get; set; }

        public List<ItemAlias> Alises { get; set; }

        public List<ItemMetadata> Metadata { get; set; }

        public List<Location> Locations { get; set; }

        public Batch Batch { get; set; }

        public List<Area> Areas { get; set; }
    }
}
