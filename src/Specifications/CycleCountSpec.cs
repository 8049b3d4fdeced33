/*
 * Builds query specifications for cycle counts, filtered by id, by location, by location names or
 * by location and item. Optional flags add includes for location, item master and user. The ByItem
 * flag splits the counts at a location into two factories, and both order by Quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Specifications {
    public class CycleCountSpec : BaseSpecification<CycleCount> {
        public static CycleCountSpec All(bool includeLocation = false, bool includeItemMaster = false) {
            // Every cycle count matches, and no ordering is applied.
            var result = new CycleCountSpec(i => true);
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includeItemMaster) result.AddInclude(i => i.ItemMaster);
            return result;
        }
        
        public static CycleCountSpec ById(int id, bool includeLocation = false, bool includeItemMaster = false, bool includeUser = false, bool orderByQuantity = false) {
            var result = new CycleCountSpec(i => i.Id == id);
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includeItemMaster) result.AddInclude(i => i.ItemMaster);
            if (includeUser) result.AddInclude(i => i.User);
            // Ordering by Quantity is optional here, while the two location factories below always
            // apply it.
            if (orderByQuantity) result.ApplyOrderBy(i => i.Quantity);
            return result;
        }
        
        public static CycleCountSpec WhereNameIsIn(IEnumerable<string> locationNames) {
            // Matches through the related Location's Name, so a count is selected when its
            // location's name is in the list.
            return new CycleCountSpec(i => locationNames.Contains(i.Location.Name));
        }
        
        public static CycleCountSpec WhereLocationId(int locationId, bool includeLocation = false, bool includeItemMaster = false) {
            var result = new CycleCountSpec(i => i.LocationId == locationId);
            if (includeLocation) result.AddInclude(i => i.Location);
            if (includeItemMaster) result.AddInclude(i => i.ItemMaster);
            return result;
        }
        
        public static CycleCountSpec WhereLocationIdNotByItem(int locationId, bool includeUser = false, bool includeItemMaster = false, bool includeLocation = false) {
            // Only counts at the location whose ByItem is false. WhereLocationIdByItem selects the
            // ByItem true counts.
            var result = new CycleCountSpec(i => i.LocationId == locationId && i.ByItem == false);
            if (includeUser) result.AddInclude(i => i.User);
            if (includeItemMaster) result.AddInclude(i => i.ItemMaster);
            if (includeLocation) result.AddInclude(i => i.Location);
            result.ApplyOrderBy(i => i.Quantity);
            return result;
        }

        public static CycleCountSpec WhereLocationIdByItem(int locationId, bool includeUser = false, bool includeItemMaster = false, bool includeLocation = false) {
            var result = new CycleCountSpec(i => i.LocationId == locationId && i.ByItem == true);
            if (includeUser) result.AddInclude(i => i.User);
            if (includeItemMaster) result.AddInclude(i => i.ItemMaster);
            if (includeLocation) result.AddInclude(i => i.Location);
            result.ApplyOrderBy(i => i.Quantity);
            return result;
        }

        public static CycleCountSpec WhereLocationIdAndItemId(int locationId, int itemId) {
            // Both ids must match, which selects the counts for one item at one location.
            return new CycleCountSpec(i => i.LocationId == locationId && i.ItemMasterId == itemId);
        }
        
        protected CycleCountSpec(Expression<Func<CycleCount,bool>> criteria) : base(criteria) { }
    }
}
