/*
 * Represents one kit line: a Quantity of an item belonging to a KitHeader; ItemMasterId is
 * nullable, so the item link is optional.
 */
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class KitItem : BaseEntity
    {
        public int? ItemMasterId { get; set; }
        public virtual ItemMaster Item { get; set; }
        public int Quantity { get; set; }

        public int KitHeaderId { get; set; }
        public virtual KitHeader KitHeader { get; set; }
    }
}
