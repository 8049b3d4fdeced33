/*
 * A named batch of order headers with status, ordering sequence, notes and a lock flag, optionally
 * assigned to one SpeedPick cell through SpeedPickId. Name is required. CreateDateTime is
 * non-nullable and has no constructor default, so it holds DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class SpeedPickBatch : BaseEntity
    {
        [Required]
        public string Name { get; set; }
        public BatchStatus Status { get; set; }
        public int Sequence { get; set; }
        [Display(Name = "Create Date Time")]
        public DateTime CreateDateTime { get; set; }
        [Display(Name = "Notes")]
        public string Notes { get; set; }
        public bool SpeedPickLock { get; set; }

        [Display(Name = "Assigned SpeedPick Cell")]
        public int? SpeedPickId { get; set; }
        public virtual SpeedPick SpeedPick { get; set; }
        public virtual ICollection<OrderHeader> OrderHeaders { get; set; }
    }
}
