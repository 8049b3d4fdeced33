/*
 * Builds inventory queries through static factories. Each factory starts from a predicate passed
 * to the base constructor, then may add related-entity includes, paging or ordering before
 * returning the spec. The protected constructor keeps callers on these factories.
 */
using System.Collections.Generic;
using System.Linq;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class InventorySpec : BaseSpecification<Inventory>
    {
        public static InventorySpec All(bool includeItemMaster = false, bool includeLocation = false)
        {
            // An always-true predicate matches every inventory row; the flags decide only which
            // related records are loaded with it.
            var inventorySpec = new InventorySpec(i => true);

            if (includeItemMaster)
                inventorySpec.AddInclude(i => i.ItemMaster);

            if (includeLocation)
                inventorySpec.AddInclude(i => i.Location);

            return inventorySpec;
        }

        public static InventorySpec ById(int id, bool includeItemMaster = false, bool includeLocation = false)
        {
            var inventorySpec = new InventorySpec(i => i.Id == id);

            if (includeItemMaster)
                inventorySpec.AddInclude(i => i.ItemMaster);

            if (includeLocation)
                inventorySpec.AddInclude(i => i.Location);

            return inventorySpec;
        }

        public static InventorySpec ForDownload(int skip, int take)
        {
            var inventorySpec = new InventorySpec(i => true);
            // With skip 200 and take 100 this asks for the third block of 100 matching rows.
            inventorySpec.ApplyPaging(skip, take);
            return inventorySpec;
        }

        /// <summary>
        /// When both ids are given, both must match; otherwise whichever id is present filters
        /// alone, and with neither every record matches.
        /// </summary>
        public static InventorySpec WithItemMasterAndLocation(int? itemMasterId, int? locationId, System.Linq.Expressions.Expression<System.Func<Inventory, object>> orderBy = null)
        {
            // This default survives only when both ids are null, because each branch below
            // replaces it with a new instance.
            InventorySpec inventorySpec = new InventorySpec(i => true);

            if (itemMasterId.HasValue && locationId.HasValue)
            {
                // The lambdas capture the nullable parameters, and each reads .Value only in a
                // branch where HasValue was just checked.
                inventorySpec = new InventorySpec(i => i.ItemMasterId == itemMasterId.Value && i.LocationId == locationId.Value);
            } 
            else if (locationId.HasValue)
            {
                inventorySpec = new InventorySpec(i => i.LocationId == locationId.Value);
            }
            else if (itemMasterId.HasValue)
            {
                // With itemMasterId 5 and no locationId, this branch filters on item 5. It is the
                // only branch that adds includes, loading the location, its area, home location
                // and last cycle count user, and the item with its order details.
                inventorySpec = new InventorySpec(i => i.ItemMasterId == itemMasterId.Value);
                inventorySpec.AddInclude(i => i.Location);
                inventorySpec.AddInclude(i => i.Location.Area);
                inventorySpec.AddInclude(i => i.Location.HomeLocation);
                inventorySpec.AddInclude(i => i.Location.LastCycleCountUser);
                inventorySpec.AddInclude(i => i.ItemMaster);
                inventorySpec.AddInclude(i => i.ItemMaster.OrderDetails);
            }

            // Ordering is applied after a branch has chosen the final instance; applied earlier,
            // it would be lost when a branch replaced the spec.
            if (orderBy != null)
                inventorySpec.ApplyOrderBy(orderBy);

            return inventorySpec;
        }

        public static InventorySpec WithLocationAndNotItem(int locationId, int excludeItemId)
        {
            var inventorySpec = new InventorySpec(i => i.LocationId == locationId && i.ItemMasterId != excludeItemId);
            inventorySpec.AddInclude(i => i.ItemMaster);
            return inventorySpec;
        }

        public static InventorySpec WithItemListAndLocationType(IEnumerable<int> items, LocationType locationType)
        {
            // An empty items list matches nothing, since Contains is never true; each row must
            // also sit in a location of the requested type.
            var inventorySpec = new InventorySpec(i => items.Contains(i.ItemMasterId) && i.Location.LocType == locationType);
            inventorySpec.AddInclude(i => i.ItemMaster);
            inventorySpec.AddInclude(i => i.Location);
            inventorySpec.AddInclude(i => i.Location.PickOrderDetails);
            // The deepest level is named by a dotted path string rather than a lambda, reaching
            // the picks under each pick order detail.
            inventorySpec.AddInclude("Location.PickOrderDetails.OrderDetailPicks");
            return inventorySpec;
        }
        public static InventorySpec WithItemListAndNotHoldLocationType(IEnumerable<int> items)
        {
            // This has the same shape and includes as the method above, but any location type
            // other than Hold qualifies.
            var inventorySpec = new InventorySpec(i => items.Contains(i.ItemMasterId) && i.Location.LocType != LocationType.Hold);
            inventorySpec.AddInclude(i => i.ItemMaster);
            inventorySpec.AddInclude(i => i.Location);
            inventorySpec.AddInclude(i => i.Location.PickOrderDetails);
            inventorySpec.AddInclude("Location.PickOrderDetails.OrderDetailPicks");
            return inventorySpec;
        }

        protected InventorySpec(System.Linq.Expressions.Expression<System.Func<Inventory, bool>> criteria)
            : base(criteria)
        {
        }
    }
}
