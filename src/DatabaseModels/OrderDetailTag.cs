/*
 * Attaches a required tag number to one order line; it declares its own Id and has no base class.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    public class OrderDetailTag
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Tag is Required")]
        [Display(Name = "Tag Number")]
        public string TagNumber { get; set; }

        public int OrderDetailId { get; set; }
        public virtual OrderDetail OrderDetail { get; set; }
    }
}
