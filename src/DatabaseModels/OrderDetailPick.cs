/*
 * Records one pick against an order line: tag, quantity, unit, time and optional user, plus a
 * PackComplete flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class OrderDetailPick : BaseEntity
    {
        public string TagNumber { get; set; }
        public int Quantity { get; set; }
        public UOM UOM { get; set; }
        public DateTime PickedDateTime { get; set; }

        public int? UserId { get; set; }
        public virtual User User { get; set; }

        public int OrderDetailId { get; set; }
        public virtual OrderDetail OrderDetail { get; set; }

        /// <summary>
        /// Batch, cart label and cart type are held as text rather than foreign keys, so no
        /// relationship links them to other rows.
        /// </summary>
        public string BatchName { get; set; }
        public string CartLabel { get; set; }
        public string CartTypeName { get; set; }
        public bool PackComplete { get; set; }
    }
}
