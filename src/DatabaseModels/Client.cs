/*
 * Database entity for a client, with a required name and a required prefix of three to ten
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.DatabaseModels
{
    public class Client : BaseEntity
    {
        [Required]
        public string ClientName { get; set; }

        [Required]
        [MinLength(3)]
        [MaxLength(10)]
        public string Prefix { get; set; }
    }
}
