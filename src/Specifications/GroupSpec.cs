/*
 * Builds query specifications for user groups. All optionally includes users and orders by Name.
 * ByNameNotThisId finds other groups sharing a name. Filter and FilterByCriteria apply paging only
 * when both skip and take are set, and sort by a property found by name at runtime.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class GroupSpec : BaseSpecification<Group> {
        public static GroupSpec All(bool includeUsers = false, bool includeVendor = false) {
            var result = new GroupSpec(i => true);
            // Only includeUsers adds an include. includeVendor is not read.
            if (includeUsers) result.AddInclude(i => i.Users);
            result.ApplyOrderBy(i => i.Name);
            return result;
        }

        public static GroupSpec ByNameNotThisId(string name, int notId) {
            // Name "Ops" with notId 2 matches group 6 named "Ops" but not group 2.
            return new GroupSpec(i => i.Name == name && i.Id != notId);
        }
        
        public static GroupSpec Filter(string sortBy, bool sortAscending, int? skip, int? take) {
            var result = new GroupSpec(i => true);
            // Both skip and take must be set for paging. Skip 10 with a null take gives no paging.
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            if (sortBy != null) {
                // Case-insensitive lookup; a null prop leaves the result unordered.
                var prop = TypeDescriptor.GetProperties(typeof(Group)).Find(sortBy, true);
                if (sortAscending)
                    result.ApplyOrderBy(SortKey(prop));
                else
                    result.ApplyOrderByDescending(SortKey(prop));
            }
            return result;
        }

        public static GroupSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<Func<Group, bool>> criteria) {
            // Works like Filter, except the caller's criteria replace the match-all filter.
            var result = new GroupSpec(criteria);
            if (skip != null && take != null)
                result.ApplyPaging((int) skip, (int) take);
            if (sortBy != null) {
                var prop = TypeDescriptor.GetProperties(typeof(Group)).Find(sortBy, true);
                if (sortAscending)
                    result.ApplyOrderBy(SortKey(prop));
                else
                    result.ApplyOrderByDescending(SortKey(prop));
            }
            return result;
        }

        protected GroupSpec(Expression<Func<Group,bool>> criteria) : base(criteria) { }
    }
}
