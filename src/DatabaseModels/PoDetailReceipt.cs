/*
 * Records one receipt against a PO line: quantity, unit, lot, serial and production time. It also
 * holds the location, cart, user and device it was received with, each through a nullable foreign
 * key. It carries a status, an approval status, an IsActive flag that defaults to false, and the
 * Putaway rows linked to it.
 */
using System;
using System.Collections.Generic;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class PoDetailReceipt : BaseEntity
    {
        public int PoDetailId { get; set; }
        public virtual PoDetail PoDetail { get; set; }
        public PoDetailReceiptStatus Status { get; set; }
        public string LotNumber { get; set; }
        public string SerialNumber { get; set; }
        public int ReceivedQuantity { get; set; }

        public int? ReceivedLocationId { get; set; }
        public virtual Location ReceivedLocation { get; set; }

        public int? ReceivedCartId { get; set; }
        public virtual Cart ReceivedCart { get; set; }

        public int? ReceivedUserId { get; set; }
        public virtual User ReceivedUser { get; set; }

        public DateTime? ReceivedDateTime { get; set; }
        public UOM UOM { get; set; }
        public DateTime? ProductionDateTime { get; set; }
        public virtual List<Putaway> Putaways { get; set; }
        public PoReceiptApprovalStatus ApprovalStatus { get; set; }
        public bool IsActive { get; set; }

        public virtual int? DeviceId { get; set; }
        public virtual Device Device { get; set; }
    }
}
