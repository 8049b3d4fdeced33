/*
 * Holds a description, a unit-of-measure label and a quantity, plus an optional ItemAliasId. The
 * constructor sets the quantity to 1.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    public class ItemMetadata : BaseEntity
    {
        public ItemMetadata()
        {
            Quantity = 1;
        }

        public string Description { get; set; }

        [Display(Name = "Unit of Measure")]
        public string UnitOfMeasure { get; set; }

        public int Quantity { get; set; }

        /// <summary>
        /// Nullable, so metadata need not be tied to an alias.
        /// </summary>
        public int? ItemAliasId { get; set; }
    }
}
