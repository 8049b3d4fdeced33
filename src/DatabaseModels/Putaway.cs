/*
 * Records one putaway of a quantity, with an optional location, user, time and linked
 * PoDetailReceipt, each held as a nullable key or value.
 */
using System;

namespace TorroRa.Objects.DatabaseModels
{
    public class Putaway : BaseEntity
    {
        public int Quantity { get; set; }
        public int? PutawayLocationId { get; set; }
        public virtual Location PutawayLocation { get; set; }
        public int? PutawayUserId { get; set; }
        public virtual User PutawayUser { get; set; }
        public DateTime? PutawayDateTime { get; set; }
        public int? PoDetailReceiptId { get; set; }
        public virtual PoDetailReceipt PoDetailReceipt { get; set; }
    }
}
