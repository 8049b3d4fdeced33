/*
 * Holds one user as flat auto-properties with no logic; Areas and Zones are single strings, not
 * collections.
 */
namespace TorroRa.Objects.ImportModels
{
    public class FlatExportUser
    {
        public string UserName { get; set; }
        public string Group { get; set; }
        public string UserImageUrl { get; set; }
        public bool Active { get; set; }
        public string ExternalId { get; set; }
        public string Areas { get; set; }
        public string Zones { get; set; }
    }
}
