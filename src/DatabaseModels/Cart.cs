using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A labelled cart that order lines are picked to and receipts are received on.
    /// </summary>
    public class Cart : BaseEntity
    {
        public string Label { get; set; }

        public virtual ICollection<CartType> CartTypes { get; set; }

        /// <summary>
        /// Order lines whose CurrentCartId points here.
        /// </summary>
        [InverseProperty("CurrentCart")]
        public virtual ICollection<OrderDetail> CurrentCartOrderDetails { get; set; }

        public virtual ICollection<PoDetailReceipt> PoDetailReceipts { get; set; }
    }
}
