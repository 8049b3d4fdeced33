/*
 * A securable page identified by controller and action names. Roles reach it through RolePage rows
 * that carry a security level.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class Page : BaseEntity
    {
        public string Description { get; set; }

        public string Controller { get; set; }

        public string Action { get; set; }

        public virtual ICollection<RolePage> RolePages { get; set; }
    }
}
