/*
 * Holds one user record for import: name, passkey, group, image, active flag, external id, and
 * lists of area and zone names.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.ImportModels
{
    public class FlatImportUser
    {
        public string UserName { get; set; }
        public string Passkey { get; set; }
        public string Group { get; set; }
        public string UserImageUrl { get; set; }
        public bool Active { get; set; }
        public string ExternalId { get; set; }
        public IEnumerable<string> Areas { get; set; }
        public IEnumerable<string> Zones { get; set; }
    }
}
