/*
 * Defines a named area that groups Locations and links to users through UserArea rows; Name is
 * required and limited to 450 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRa.Objects.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorroRa.Objects.DatabaseModels
{
    public class Area : BaseEntity
    {
        [Required]
        [MaxLength(450)]
        public string Name { get; set; }

        [InverseProperty("Area")]
        public virtual ICollection<Location> Locations { get; set; }

        public virtual ICollection<UserArea> UserAreas { get; set; }
    }
}
