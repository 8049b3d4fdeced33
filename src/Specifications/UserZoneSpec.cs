/*
 * Builds a UserZone specification that matches every user-zone link for one user id, with no
 * includes, ordering or paging.
 */
using System;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications
{
    public class UserZoneSpec : BaseSpecification<UserZone>
    {
        public static UserZoneSpec ByUserId(int userId)
        {
            return new UserZoneSpec(
                i => i.UserId == userId);
        }
        
        protected UserZoneSpec(Expression<Func<UserZone, bool>> criteria) : base(criteria)
        {
        }
    }
}
