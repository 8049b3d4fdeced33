using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    /// <summary>
    /// A person who signs in by user name or passkey; the group holds the user's settings.
    /// </summary>
    public class User : BaseEntity
    {
        public string UserName { get; set; }
        public string Passkey { get; set; }
        public bool Active { get; set; }

        public int? GroupId { get; set; }
        public virtual Group Group { get; set; }

        public virtual ICollection<UserZone> UserZones { get; set; }
        public virtual ICollection<UserArea> UserAreas { get; set; }
    }
}
