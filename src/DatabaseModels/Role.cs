/*
 * A named role whose page access is given by its RolePage entries.
 */
using System.Collections.Generic;

namespace TorroRa.Objects.DatabaseModels
{
    public class Role : BaseEntity
    {
        public string Name { get; set; }
        public virtual ICollection<RolePage> RolePages { get; set; }
    }
}
