/*
 * Defines one order line: an item, quantity and unit of measure on an OrderHeader. It carries
 * pick, pre-pick and verify statuses, optional pick and home locations, current and previous
 * carts, a device and a verifying user. Its picks, lot and serial breakdowns and shipping box
 * contents hang off it as child collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    [Serializable]
    public class OrderDetail : BaseEntity
    {
        /// <summary>
        /// New lines start Available and Unverified, with sequence 0 and unit Each; PrePickStatus
        /// and Color keep their enum default, and the child collections stay null until assigned or
        /// loaded.
        /// </summary>
        public OrderDetail()
        {
            Sequence = 0;
            Status = OrderDetailStatus.Available;
            VerifyStatus = OrderDetailVerifyStatus.Unverified;
            UnitOfMeasure = UOM.Each;
        }

        [Required(ErrorMessage = "Line Number is Required")]
        [Display(Name = "Line Number")]
        public int LineNumber { get; set; }

        [Required(ErrorMessage = "Quantity is Required")]
        public int Quantity { get; set; }

        public OrderDetailStatus Status { get; set; }

        /// <summary>
        /// Shown as Pick Sequence in UI built from the Display attribute.
        /// </summary>
        [Display(Name = "Pick Sequence")]
        public int Sequence { get; set; }

        [Display(Name = "Pre-Pick Status")]
        public OrderDetailPrePickStatus PrePickStatus { get; set; }

        [Display(Name = "Verify Status")]
        public OrderDetailVerifyStatus VerifyStatus { get; set; }

        public int OrderHeaderId { get; set; }
        public virtual OrderHeader OrderHeader { get; set; }

        public int? DeviceId { get; set; }
        public virtual Device Device { get; set; }

        /// <summary>
        /// ItemMasterId and OrderHeaderId are non-nullable, so every line needs both, whereas the
        /// location, cart, device and verifier links are nullable and optional.
        /// </summary>
        [Required(ErrorMessage = "Item is Required")]
        [Display(Name = "Item")]
        public int ItemMasterId { get; set; }
        public virtual ItemMaster ItemMaster { get; set; }

        [Display(Name = "Pick Location")]
        public int? PickLocationId { get; set; }
        public virtual Location PickLocation { get; set; }

        [Display(Name = "Home Location")]
        public int? HomeLocationId { get; set; }
        public virtual Location HomeLocation { get; set; }

        /// <summary>
        /// Two references of type Cart: CurrentCart and PreviousCart each use their own nullable
        /// foreign key.
        /// </summary>
        [Display(Name = "Current Cart")]
        public int? CurrentCartId { get; set; }
        public virtual Cart CurrentCart { get; set; }

        [Display(Name = "Previous Cart")]
        public int? PreviousCartId { get; set; }
        public virtual Cart PreviousCart { get; set; }

        public bool Printed { get; set; }
        public bool HasOverflow { get; set; }

        public int? VerifiedUserId { get; set; }
        public virtual User VerifiedUser { get; set; }

        [Display(Name = "Notes")]
        public string Notes { get; set; }
        public string HostId { get; set; }
        public bool PickActive { get; set; }
        public bool NeedsAllocation { get; set; }
        public UOM UnitOfMeasure { get; set; }

        public PresentationColor Color { get; set; }
        public int PresentationPriority { get; set; }
        public decimal LineValue { get; set; }

        public virtual ICollection<OrderDetailPick> OrderDetailPicks { get; set; }
        public virtual ICollection<OrderDetailLotSerial> OrderDetailLotSerials { get; set; }
        public virtual ICollection<ShippingBoxItem> ShippingBoxItems { get; set; }
    }
}
