/*
 * Request body for creating a user; name, passkey and Active carry Required, while group, image
 * URL, external id and the area and zone lists are optional.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRa.Objects.ApiModels
{
    public class CreateUser
    {
        [Required]
        public string UserName { get; set; }
        [Required]
        public string Passkey { get; set; }
        public string Group { get; set; }
        public string UserImageUrl { get; set; }
        [Required]
        public bool Active { get; set; }
        public string ExternalId { get; set; }

        /// <summary>
        /// Areas and zones are given as name strings, not as numeric ids.
        /// </summary>
        public IEnumerable<string> UserAreas { get; set; }

        public IEnumerable<string> UserZones { get; set; }
    }
}
