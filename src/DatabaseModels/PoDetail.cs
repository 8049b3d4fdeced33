/*
 * Defines one purchase order line: an expected quantity of an item, in a unit of measure, on a
 * PoHeader. It carries a status, a host id, custom fields and the receipts recorded against it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class PoDetail : BaseEntity
    {
        /// <summary>
        /// UOM defaults to Each for new lines; Status keeps its enum default, and PoDetailReceipts
        /// stays null until assigned or loaded.
        /// </summary>
        public PoDetail()
        {
            UOM = UOM.Each;
        }

        public int PoHeaderId { get; set; }
        public virtual PoHeader PoHeader { get; set; }

        [Required]
        public int LineNumber { get; set; }

        [Required]
        [Display(Name = "Item")]
        public int ItemMasterId { get; set; }
        public virtual ItemMaster ItemMaster { get; set; }

        [Required]
        [Display(Name = "Expected Qty")]
        public int ExpectedQuantity { get; set; }

        [Required]
        [Display(Name = "UOM")]
        public UOM UOM { get; set; }

        public string HostId { get; set; }

        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public System.DateTime? CustomField5 { get; set; }
        public PoDetailStatus Status { get; set; }
        public ICollection<PoDetailReceipt> PoDetailReceipts { get; set; }
    }
}
