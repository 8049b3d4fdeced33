/*
 * Records one count of an item at a location by a user: the counted quantity and unit, the prior
 * quantity, an optional lot, whether the count was taken by item, and when it was counted. Each Id
 * property is paired with a virtual navigation property for the same relation.
 */
using System;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class CycleCount : BaseEntity
    {
        public int LocationId { get; set; }
        public virtual Location Location { get; set; }
        public int ItemMasterId { get; set; }
        public virtual ItemMaster ItemMaster { get; set; }
        public int UserId { get; set; }
        public virtual User User { get; set; }
        public int Quantity { get; set; }
        public UOM UOM { get; set; }
        public int OldQuantity { get; set; }
        public bool ByItem { get; set; }
        /// <summary>
        /// Nullable: a count of an item without a lot leaves both LotId and Lot null.
        /// </summary>
        public int? LotId { get; set; }
        public virtual Lot Lot { get; set; }
        public DateTime CountedDateTime { get; set; }
    }
}
