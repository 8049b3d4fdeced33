/*
 * Builds query specifications for ItemMaster rows. Each static factory wraps one filter
 * expression, then registers related-data include paths and options such as ordering, paging,
 * distinct or no-tracking, according to its flag arguments, and returns the spec for a caller to
 * run. Includes are given either as lambdas or as dotted string paths, and the string paths reach
 * nested members such as the location under each inventory entry. A public constructor offers the
 * item-number query with the same flags. Filter and FilterByCriteria choose the sort column by
 * property name at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ardalis.GuardClauses;
using TorroRa.Objects.DatabaseModels;


namespace TorroRa.Objects.Specifications
{
    /// <summary>
    /// Adds no state of its own. The filter is fixed at creation, through the protected constructor
    /// used by every factory or through the public item-number constructor, and only options are
    /// added afterwards.
    /// </summary>
    public class ItemMasterSpec : BaseSpecification<ItemMaster>
    {
        public static ItemMasterSpec All(
            bool includeItemMetadataList = false,
            bool includeZones = false,
            bool includeHomeLocation = false,
            bool includeItemLinks = false,
            bool includeInventories = false,
            bool includeInventoryLocation = false,
            bool includeOrderDetails = false,
            bool orderByItemDescription = false,
            bool includeReplenishmentZone = false)
        {
            // A constant-true filter selects every item; the flags below only add related data
            // and, at most, an ordering by description.
            var spec = new ItemMasterSpec(i => true);
            if (includeItemMetadataList) spec.AddInclude(i => i.ItemMetadataList);
            if (includeZones) spec.AddInclude(i => i.Zones);
            if (includeHomeLocation) spec.AddInclude(i => i.HomeLocation);
            if (includeItemLinks) spec.AddInclude(i => i.ItemAliases);
            if (includeInventories) spec.AddInclude(i => i.Inventories);
            // The dotted string reaches the Location of each inventory entry, a nested step the
            // single-member lambdas here do not take; it is added whether or not
            // includeInventories is set.
            if (includeInventoryLocation) spec.AddInclude("Inventories.Location");
            if (includeOrderDetails) spec.AddInclude(i => i.OrderDetails);
            if (includeReplenishmentZone) spec.AddInclude(i => i.ReplenishmentZone);
            if (orderByItemDescription) spec.ApplyOrderBy(i => i.ItemDescription);
            return spec;
        }

        public static ItemMasterSpec ById(int id,
            bool includeItemMetadataList = false,
            bool includeZones = false,
            bool includeHomeLocation = false,
            bool includeItemLinks = false,
            bool includeInventories = false,
            bool includeDedicatedLocations = false,
            bool includeOrderDetails = false,
            bool includeOrderDetailsOrderHeaders = false,
            bool includePoDetails = false,
            bool includePoDetailsReceipts = false,
            bool includePoDetailsReceiptsPutaways = false,
            bool includeReplenishmentZone = false,
            bool asNoTracking = false,
            bool includeInventoryLocationZone = false,
            bool includeInventoryLocationPutawayZone = false)
        {
            var spec = new ItemMasterSpec(i => i.Id == id);
            if (includeItemMetadataList) spec.AddInclude(i => i.ItemMetadataList);
            if (includeZones) spec.AddInclude(i => i.Zones);
            if (includeHomeLocation) spec.AddInclude(i => i.HomeLocation);
            if (includeDedicatedLocations) spec.AddInclude(i => i.DedicatedLocations);
            if (includeItemLinks) spec.AddInclude(i => i.ItemAliases);
            // Unlike All, includeInventories here also brings in each inventory's Location, so
            // includeInventories=true registers two paths.
            if (includeInventories)
            {
                spec.AddInclude(i => i.Inventories);
                spec.AddInclude("Inventories.Location");
            }
            // These deeper paths are checked independently of includeInventories:
            // includeInventoryLocationZone=true with includeInventories=false still registers only
            // the string path Inventories.Location.Zone.
            if (includeInventoryLocationZone) spec.AddInclude("Inventories.Location.Zone");
            if (includeInventoryLocationPutawayZone) spec.AddInclude("Inventories.Location.PutawayZone");
            if (includeOrderDetails) spec.AddInclude(i => i.OrderDetails);
            if (includeOrderDetailsOrderHeaders) spec.AddInclude("OrderDetails.OrderHeader");
            if (includePoDetails) spec.AddInclude(i => i.PoDetails);
            if (includePoDetailsReceipts) spec.AddInclude("PoDetails.PoDetailReceipts");
            if (includePoDetailsReceiptsPutaways) spec.AddInclude("PoDetails.PoDetailReceipts.Putaways");
            if (includeReplenishmentZone) spec.AddInclude(i => i.ReplenishmentZone);
            // No-tracking stays off unless asked for.
            if (asNoTracking) spec.ApplyAsNoTracking();
            return spec;
        }

        public static ItemMasterSpec ByItemNumber(
            string itemNumber,
            bool includeItemMetadataList = false,
            bool includeZones = false,
            bool includeHomeLocation = false,
            bool includeHomeLocationZone = false,
            bool includeDedicatedLocations = false,
            bool includeItemLinks = false,
            bool includeInventories = false,
            bool includeOrderDetails = false,
            bool includeReplenishmentZone = false,
            bool includePutawayZone = false,
            bool orderById = false,
            bool includeInventoryLocation = false,
            bool includeInventoryLocationPutawayZone = false,
            int? skip = null,
            int? take = null)
        {
            // Matches by exact string equality on ItemNumber; substring matching is what Search
            // does instead.
            var spec = new ItemMasterSpec(i => i.ItemNumber.Equals(itemNumber));
            if (orderById) spec.ApplyOrderBy(i => i.Id);
            if (includeItemMetadataList) spec.AddInclude(i => i.ItemMetadataList);
            if (includeZones) spec.AddInclude(i => i.Zones);
            if (includeHomeLocation) spec.AddInclude(i => i.HomeLocation);
            if (includeHomeLocationZone) spec.AddInclude(i => i.HomeLocation.Zone);
            if (includeDedicatedLocations) spec.AddInclude(i => i.DedicatedLocations);
            if (includeItemLinks) spec.AddInclude(i => i.ItemAliases);
            if (includeInventories) spec.AddInclude(i => i.Inventories);
            if (includeOrderDetails) spec.AddInclude(i => i.OrderDetails);
            if (includeReplenishmentZone) spec.AddInclude(i => i.ReplenishmentZone);
            if (includePutawayZone) spec.AddInclude(i => i.PutawayZone);
            if (includeInventoryLocation) spec.AddInclude("Inventories.Location");
            if (includeInventoryLocationPutawayZone) spec.AddInclude("Inventories.Location.PutawayZone");
            // Paging needs both values: skip=20 with take=null applies no paging and returns every
            // match.
            if (skip.HasValue && take.HasValue) spec.ApplyPaging(skip.Value, take.Value);
            return spec;
        }

        /// <summary>
        /// Takes the same flags as ByItemNumber, but a null itemNumber makes the filter true for
        /// every row, so new ItemMasterSpec(null, skip: 0, take: 10) pages over all items.
        /// </summary>
        public ItemMasterSpec(
            string itemNumber,
            bool includeItemMetadataList = false,
            bool includeZones = false,
            bool includeHomeLocation = false,
            bool includeHomeLocationZone = false,
            bool includeDedicatedLocations = false,
            bool includeItemLinks = false,
            bool includeInventories = false,
            bool includeOrderDetails = false,
            bool includeReplenishmentZone = false,
            bool includePutawayZone = false,
            bool orderById = false,
            bool includeInventoryLocation = false,
            bool includeInventoryLocationPutawayZone = false,
            int? skip = null,
            int? take = null
        ) : base(i => itemNumber == null || i.ItemNumber.Equals(itemNumber))
        {
            if (orderById) ApplyOrderBy(i => i.Id);
            if (includeItemMetadataList) AddInclude(i => i.ItemMetadataList);
            if (includeZones) AddInclude(i => i.Zones);
            if (includeHomeLocation) AddInclude(i => i.HomeLocation);
            // The lambda walks from HomeLocation to its Zone, so this path covers the zone of the
            // item's home location.
            if (includeHomeLocationZone) AddInclude(i => i.HomeLocation.Zone);
            if (includeDedicatedLocations) AddInclude(i => i.DedicatedLocations);
            if (includeItemLinks) AddInclude(i => i.ItemAliases);
            if (includeInventories) AddInclude(i => i.Inventories);
            if (includeOrderDetails) AddInclude(i => i.OrderDetails);

            if (includeReplenishmentZone) AddInclude(i => i.ReplenishmentZone);
            if (includePutawayZone) AddInclude(i => i.PutawayZone);
            if (includeInventoryLocation) AddInclude("Inventories.Location");
            if (includeInventoryLocationPutawayZone) AddInclude("Inventories.Location.PutawayZone");
            if (skip.HasValue && take.HasValue) ApplyPaging(skip.Value, take.Value);
        }


        public static ItemMasterSpec Everything()
        {
            // Loads all items with a fixed set of related data and no ordering or paging, so the
            // result size grows with the whole table.
            var spec = new ItemMasterSpec(i => true);
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Inventories);
            spec.AddInclude("Inventories.Location");
            spec.AddInclude(i => i.HomeLocation);
            spec.AddInclude(i => i.HomeLocation.Zone);
            spec.AddInclude(i => i.PutawayZone);
            spec.AddInclude(i => i.DedicatedLocations);
            spec.AddInclude(i => i.ItemAliases);
            return spec;
        }

        public static ItemMasterSpec ByItemNumberAndNotId(string itemNumber, int notId)
        {
            // Finds other items sharing an item number. With itemNumber "A" and notId 5, the row
            // with Id 5 is excluded and any other row numbered "A" matches; an empty result means
            // no other row uses that number.
            return new ItemMasterSpec(i => i.ItemNumber == itemNumber && i.Id != notId);
        }

        /// <summary>
        /// This is the flagged overload. A call with only the location id binds to the plain
        /// overload further down, since C# prefers the candidate that needs no default arguments.
        /// </summary>
        public static ItemMasterSpec ByHomeLocationId(int homeLocationId,
            bool includeItemMetadataList = false,
            bool includeZones = false,
            bool includeHomeLocation = false,
            bool includeItemLinks = false,
            bool includeInventories = false,
            bool includeOrderDetails = false,
            bool orderByItemDescription = false,
            bool includeReplenishmentZone = false)
        {
            var spec = new ItemMasterSpec(i => i.HomeLocationId == homeLocationId);
            if (includeItemMetadataList) spec.AddInclude(i => i.ItemMetadataList);
            if (includeZones) spec.AddInclude(i => i.Zones);
            if (includeHomeLocation) spec.AddInclude(i => i.HomeLocation);
            if (includeItemLinks) spec.AddInclude(i => i.ItemAliases);
            if (includeInventories) spec.AddInclude(i => i.Inventories);
            if (includeOrderDetails) spec.AddInclude(i => i.OrderDetails);
            if (includeReplenishmentZone) spec.AddInclude(i => i.ReplenishmentZone);
            if (orderByItemDescription) spec.ApplyOrderBy(i => i.ItemDescription);

            return spec;
        }


        public static ItemMasterSpec WithNonNullLocations()
        {
            // Keeps items that have a home location assigned, with no includes.
            return new ItemMasterSpec(i => i.HomeLocationId != null);
        }

        public static ItemMasterSpec WhereHasDedicatedLocations()
        {
            // Count() > 0 keeps items that have at least one dedicated location.
            return new ItemMasterSpec(d => d.DedicatedLocations.Count() > 0);
        }

        public static ItemMasterSpec ByPalletUnitLabel(string palletUnitLabel)
        {
            return new ItemMasterSpec(i => i.PalletUnitLabel.Equals(palletUnitLabel));
        }


        public static ItemMasterSpec ByDescription(string description)
        {
            // Contains is a substring test, so "bolt" matches an item described as "Hex bolt M8".
            return new ItemMasterSpec(i => i.ItemDescription.Contains(description));
        }

        public static ItemMasterSpec WhereIdIsIn(IEnumerable<int> ids, bool includeInventories = false)
        {
            // The ids sequence is captured by the expression and read when the filter is
            // evaluated, not here; an empty sequence matches no item.
            var spec = new ItemMasterSpec(i => ids.Contains(i.Id));
            if (includeInventories) spec.AddInclude(i => i.Inventories);
            return spec;
        }


        public static ItemMasterSpec WhereItemMetadataListContains(int id, bool includeItemMetadataList = false)
        {
            // Selects items whose metadata list holds an entry with the given id; the list itself
            // is included only when includeItemMetadataList is true.
            var spec = new ItemMasterSpec(i => i.ItemMetadataList.Select(j => j.Id).Contains(id));
            if (includeItemMetadataList) spec.AddInclude(i => i.ItemMetadataList);
            return spec;
        }

        public static ItemMasterSpec ByHomeLocationId(int homeLocationId)
        {
            // Same filter as the flagged overload with every flag off.
            return new ItemMasterSpec(i => i.HomeLocationId == homeLocationId);
        }

        public static ItemMasterSpec RestockItems()
        {
            // Only items with EnableRestock set qualify. The includes cover inventory, location,
            // zone and order data, and ApplyDistinct is requested on the result.
            var spec = new ItemMasterSpec(i => i.EnableRestock);
            spec.AddInclude(i => i.OrderDetails);
            spec.AddInclude(i => i.Inventories);
            spec.AddInclude("Inventories.Location");
            spec.AddInclude(i => i.HomeLocation);
            spec.AddInclude(i => i.HomeLocation.Zone);
            spec.AddInclude(i => i.PutawayZone);
            spec.AddInclude(i => i.DedicatedLocations);
            spec.ApplyDistinct();
            return spec;
        }

        public static ItemMasterSpec ZoneReplenishment()
        {
            // All four conditions must hold. The quantity test joins two bools with the
            // non-short-circuit |, which still yields true when either is positive, so
            // RestockQuantity=0 with RestockQuantityM=3 passes.
            var spec = new ItemMasterSpec(i =>
                i.Inventories.Any()
                && i.EnableRestock
                && (i.RestockQuantity > 0 | i.RestockQuantityM > 0)
                && i.ReplenishmentZoneId != null
            );
            spec.AddInclude(i => i.Inventories);
            spec.AddInclude(i => i.ReplenishmentZone);
            spec.ApplyOrderBy(i => i.ItemDescription);
            return spec;
        }

        public static ItemMasterSpec Search(string term, int skip, int take)
        {
            // The term is matched as a substring of either the item number or the description.
            var spec = new ItemMasterSpec(i => i.ItemNumber.Contains(term) || i.ItemDescription.Contains(term));
            spec.ApplyPaging(skip, take);
            spec.ApplyOrderBy(i => i.ItemNumber);
            return spec;
        }

        public static ItemMasterSpec Filter(
            string sortBy,
            bool sortAscending,
            int? skip,
            int? take
        )
        {
            // No filter: every item is a candidate, and only paging and the named sort shape the
            // result.
            var spec = new ItemMasterSpec(i => true);
            if (skip.HasValue && take.HasValue) spec.ApplyPaging(skip.Value, take.Value);

            if (sortBy != null)
            {
                // Find ignores case, so "itemnumber" matches ItemNumber; an unknown name gives a
                // null prop and no ordering.
                var prop = TypeDescriptor.GetProperties(typeof(ItemMaster)).Find(sortBy, true);
                // sortAscending picks the direction, and either direction gets its key from
                // SortKey applied to the found property.
                if (sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }

        public static ItemMasterSpec FilterByCriteria(
            string sortBy,
            bool sortAscending,
            int? skip,
            int? take,
            System.Linq.Expressions.Expression<Func<ItemMaster, bool>> criteria
        )
        {
            // Uses the caller-supplied filter; the paging and sort rules are the same as in
            // Filter.
            var spec = new ItemMasterSpec(criteria);
            
            if (skip.HasValue && take.HasValue) spec.ApplyPaging(skip.Value, take.Value);

            if (sortBy != null)
            {
                // Same rule as in Filter: the lookup ignores case, and an unknown name leaves prop
                // null and the result unordered.
                var prop = TypeDescriptor.GetProperties(typeof(ItemMaster)).Find(sortBy, true);
                if (sortAscending)
                    spec.ApplyOrderBy(SortKey(prop));
                else
                    spec.ApplyOrderByDescending(SortKey(prop));
            }

            return spec;
        }

        /// <summary>
        /// Takes any filter expression. Being protected, it is reached from outside only through
        /// the factories above, while the public constructor builds its own item-number filter.
        /// </summary>
        protected ItemMasterSpec(System.Linq.Expressions.Expression<Func<ItemMaster, bool>> criteria) : base(criteria)
        {
        }
    }
}
