/*
 * An alternate value that can stand for one or more item masters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    public class ItemAlias : BaseEntity
    {
        public ItemAlias()
        {
            // Starts empty, so callers can add items without a null check.
            ItemMasters = new List<ItemMaster>();
        }

        [Required]
        public string Value { get; set; }
        /// <summary>
        /// Paired with ItemMaster.ItemAliases, giving a many-to-many relation.
        /// </summary>
        public virtual List<ItemMaster> ItemMasters { get; set; }
    }
}
