/*
 * Defines a pick batch that groups OrderHeaders. It may be tied to a pick zone, an allocation
 * area, a cart and a device, each through a nullable foreign key, so every one of these links is
 * optional. New batches start Available with sequence 0 and a UTC creation time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class Batch : BaseEntity
    {
        /// <summary>
        /// These defaults cover new instances only; values assigned after construction, such as
        /// those loaded from the database, replace them.
        /// </summary>
        public Batch()
        {
            Status = BatchStatus.Available;
            Sequence = 0;
            CreateDateTime = DateTime.UtcNow;
        }

        [Required]
        public string Name { get; set; }
        public BatchStatus Status { get; set; }
        public int Sequence { get; set; }

        [Display(Name = "Create Date Time")]
        public DateTime CreateDateTime { get; set; }

        [Display(Name = "Notes")]
        public string Notes { get; set; }

        [Display(Name = "Batch Pick Zone")]
        public int? ZoneId { get; set; }
        public virtual Zone Zone { get; set; }

        [Display(Name = "Allocation Area")]
        public int? AreaId { get; set; }
        public virtual Area Area { get; set; }

        public bool BatchLock { get; set; }

        [Display(Name = "Cart Picked To")]
        public int? CartId { get; set; }
        public virtual Cart Cart { get; set; }

        [Display(Name = "Assigned Device")]
        public int? DeviceId { get; set; }
        public virtual Device Device { get; set; }

        public BatchType BatchType { get; set; }

        public virtual ICollection<OrderHeader> OrderHeaders { get; set; }
    }
}
