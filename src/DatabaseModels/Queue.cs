/*
 * Defines a queue entry: an operation with a status and record state for a quantity of an item. It
 * may be tied to a device, location, order line and zone, and has hold and on-device flags.
 * Priority defaults to 5 for new entries; RecordDateTime and ModifiedDateTime have no default and
 * read as DateTime.MinValue until set. Every property is virtual.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Queue : BaseEntity
    {
        public virtual QueueStatus Status { get; set; }
        public virtual QueueOperation Operation { get; set; }
        public virtual QueueRecordState State { get; set; }

        public virtual int? DeviceId { get; set; }
        public virtual Device Device { get; set; }

        public virtual int? LocationId { get; set; }
        public virtual Location Location { get; set; }

        public virtual int? ItemMasterId { get; set; }
        public virtual ItemMaster ItemMaster { get; set; }

        public virtual int Qty { get; set; }

        public virtual int Priority { get; set; } = 5;

        public virtual bool OnDevice { get; set; }
        public virtual bool Hold { get; set; }

        public virtual UOM UOM { get; set; }

        public virtual int? OrderDetailId { get; set; }
        public virtual OrderDetail OrderDetail { get; set; }

        public virtual DateTime RecordDateTime { get; set; }
        public virtual DateTime ModifiedDateTime { get; set; }

        public virtual int? ZoneId { get; set; }
        public virtual Zone Zone { get; set; }
    }
}
