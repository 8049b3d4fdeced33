/*
 * A join row granting one role access to one page at a given SecurityLevel. Both foreign keys and
 * both navigations live on the row itself.
 */
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.DatabaseModels
{
    public class RolePage : BaseEntity
    {
        public int RoleId { get; set; }
        public virtual Role Role { get; set; }
        public int PageId { get; set; }
        public virtual Page Page { get; set; }
        public SecurityLevel SecurityLevel { get; set; }
    }
}
