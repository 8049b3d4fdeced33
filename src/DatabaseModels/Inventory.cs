/*
 * Quantity of one item at one location, optionally tied to a lot and a user, with create and
 * update timestamps both set to UTC now by the constructor. OldQuantity keeps a prior quantity
 * next to the current one. AllocatedQuantity is not mapped to storage, so it starts at 0 on every
 * instance and must be filled in by the code that loads the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRa.Objects.DatabaseModels
{
    public class Inventory : BaseEntity
    {
        public Inventory()
        {
            CreateDateTime = DateTime.UtcNow;
            UpdatedDateTime = DateTime.UtcNow;
        }

        public int Quantity { get; set; }

        public int OldQuantity { get; set; }

        /// <summary>
        /// NotMapped keeps this out of the database, so any value set here is lost once the
        /// instance is gone.
        /// </summary>
        [NotMapped]
        public int AllocatedQuantity { get; set; }

        [Display(Name = "Create Time")]
        public DateTime CreateDateTime { get; set; }

        [Display(Name = "Updated Time")]
        public DateTime UpdatedDateTime { get; set; }

        /// <summary>
        /// Nullable, so an inventory row may have no user attached.
        /// </summary>
        [Display(Name = "User")]
        public int? UserId { get; set; }
        public virtual User User { get; set; }

        [Display(Name = "Item")]
        public int ItemMasterId { get; set; }
        public virtual ItemMaster ItemMaster { get; set; }

        [Display(Name = "Location")]
        public int LocationId { get; set; }
        public virtual Location Location { get; set; }

        /// <summary>
        /// Null when the stock is not lot-tracked.
        /// </summary>
        public int? LotId { get; set; }
        public virtual Lot Lot { get; set; }
    }
}
