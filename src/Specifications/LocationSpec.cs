/*
 * Builds reusable query definitions over Location records. Each static factory wraps a filter
 * expression in a LocationSpec, then adds related-entity includes, ordering and optional paging
 * through the base class. The constructor is protected, so every query shape comes from one of
 * these factories. Boolean flags decide which includes are added. Paging is applied only when both
 * skip and take are supplied. Filter and FilterByCriteria choose their sort at run time from a
 * property name looked up on Location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;
using TorroRa.Objects.Extensions;

namespace TorroRa.Objects.Specifications
{
	public class LocationSpec : BaseSpecification<Location>
	{
		/// <summary>
		/// Matches every location through an always-true filter and orders by Name. Each navigation
		/// is included only when its flag is set.
		/// </summary>
		public static LocationSpec All(bool includeZone = false, bool includePutawayZone = false, bool includeInventories = false)
		{
			var spec = new LocationSpec(i => true);

			spec.ApplyOrderBy(i => i.Name);

			if (includeZone)
			{
				spec.AddInclude(i => i.Zone);
			}

			if (includePutawayZone)
			{
				spec.AddInclude(i => i.PutawayZone);
			}
			if (includeInventories)
			{
				spec.AddInclude(i => i.Inventories);
			}

			return spec;
		}

		/// <summary>
		/// Unlike All, this adds no ordering, since the Id test picks out a single location.
		/// </summary>
		public static LocationSpec ById(int id, bool includeZone = false, bool includePutawayZone = false, bool includeInventories = false, bool includeInventoryItem= false)
		{
			var spec = new LocationSpec(i => i.Id == id);

			if (includeZone)
			{
				spec.AddInclude(i => i.Zone);
			}

			if (includePutawayZone)
			{
				spec.AddInclude(i => i.PutawayZone);
			}

			if (includeInventories)
			{
				spec.AddInclude(i => i.Inventories);
			}

		   if(includeInventoryItem)
		   {
				// The dotted string path reaches ItemMaster beneath each Inventories entry, a
				// level the lambda includes above do not name. It is added whether or not
				// includeInventories is set.
				spec.AddInclude("Inventories.ItemMaster");
			}

			return spec;
		}

		public static LocationSpec ByType(LocationType type)
		{
			// The type filter is combined with ordering by Name, as in All, but with no includes.
			var spec = new LocationSpec(i => i.LocType == type);
			spec.ApplyOrderBy(i => i.Name);
			return spec;
		}
		public static LocationSpec ByName(string name)
		{
			return new LocationSpec(i => i.Name.Equals(name));
		}
		public static LocationSpec ByNameOrDisplayName(string name)
		{
			// One value is tested against both columns, so a location matches if either its Name
			// or its DisplayName equals it.
			return new LocationSpec(i => i.Name.Equals(name) || i.DisplayName.Equals(name));
		}
		public static LocationSpec ByNameOrDisplayName(string name, string displayName)
		{
			return new LocationSpec(i => i.Name.Equals(name) || i.DisplayName.Equals(displayName));
		}
		public static LocationSpec ByDisplayName(string displayName)
		{
			return new LocationSpec(i => i.DisplayName.Equals(displayName));
		}

		public static LocationSpec ByOrderHeader(int orderHeader)
		{
			return new LocationSpec(l=> l.OrderHeaderId == orderHeader);
		}
		public static LocationSpec Search(string term, int skip, int take)
		{
			// Both Name and DisplayName must start with the term. The results are then paged and
			// ordered by DisplayName.
			var spec = new LocationSpec(i => i.Name.StartsWith(term) && i.DisplayName.StartsWith(term));
			spec.ApplyPaging(skip, take);
			spec.ApplyOrderBy(i => i.DisplayName);
			return spec;
		}

		public static LocationSpec WhereNameIsInWithStatus(IEnumerable<string> locationNames, CycleCountStatus status)
		{
			// A location must both be named in the list and have the given cycle count status.
			return new LocationSpec(l => locationNames.Contains(l.Name) && l.CycleCountStatus == status);
		}

		public static LocationSpec WhereOrderHeaderIdIsIn(IEnumerable<int> orderHeaderIds)
		{
			// The null test comes first, so the cast to int runs only on locations that have an
			// order header. Locations without one never match.
			return new LocationSpec(l => l.OrderHeaderId != null && orderHeaderIds.Contains((int)l.OrderHeaderId));
		}

		public static LocationSpec WhereIdIsIn(IEnumerable<int> idList)
		{
			return new LocationSpec(l => idList.Contains(l.Id));
		}

		public static LocationSpec ByZoneIdAndCycleCountStatus(int zoneId, CycleCountStatus status, bool includeInventory = false, bool includeInvItemMaster = false, int? skip = null, int? take = null)
		{
			var spec = new LocationSpec(l => l.CycleCountStatus == status && l.ZoneId == zoneId);

			if (includeInventory)
			{
				spec.AddInclude(i => i.Inventories);
			}
			if (includeInvItemMaster)
			{
				spec.AddInclude("Inventories.ItemMaster");
			}

			spec.ApplyOrderBy(i => i.PickSequence);

			// Paging needs both values. For example, skip 20 with take null leaves the query
			// unpaged and returns every match.
			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			return spec;
		}

		public static LocationSpec ByZoneIdAndCycleCountStatus(IEnumerable<int> zoneIds, CycleCountStatus status, bool includeInventory = false, bool includeInvItemMaster = false, int? skip = null, int? take = null)
		{
			// Unlike the single-zone overload, locations with no zone also pass whatever zoneIds
			// holds. An empty zoneIds list still returns the unzoned locations with the given
			// status.
			var spec = new LocationSpec(l => l.CycleCountStatus == status && (l.ZoneId == null || zoneIds.Contains((int)l.ZoneId)));

			if (includeInventory)
			{
				spec.AddInclude(i => i.Inventories);
			}
			if (includeInvItemMaster)
			{
				spec.AddInclude("Inventories.ItemMaster");
			}

			spec.ApplyOrderBy(i => i.PickSequence);

			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			return spec;
		}

		public static LocationSpec ByCycleCountStatus(CycleCountStatus status, bool includeInventory = false, bool includeInvItemMaster = false, int? skip = null, int? take = null)
		{
			var spec = new LocationSpec(l => l.CycleCountStatus == status);

			if (includeInventory)
			{
				spec.AddInclude(i => i.Inventories);
			}
			if (includeInvItemMaster)
			{
				spec.AddInclude("Inventories.ItemMaster");
			}

			spec.ApplyOrderBy(i => i.PickSequence);

			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			return spec;
		}
		public static LocationSpec Empty()
		{
			// Treats a location as empty when it holds no inventory rows, is a Pick or Reserve
			// location, and is not named UNKNOWN. Zone and putaway zone are loaded, and results
			// follow PutawaySequence.
			var spec = new LocationSpec(l => l.Inventories.Count == 0 && (l.LocType == LocationType.Pick || l.LocType == LocationType.Reserve) &&  l.Name != "UNKNOWN" );
			spec.AddInclude(i => i.Inventories);
			spec.AddInclude(i => i.Zone);
			spec.AddInclude(i => i.PutawayZone);
			spec.ApplyOrderBy(l => l.PutawaySequence);

			return spec;
		}
		public static LocationSpec ForExport(int? skip, int? take)
		{
			var spec = new LocationSpec(i => true);

			// Ordering by Id gives paged export batches a fixed sequence.
			spec.ApplyOrderBy(it => it.Id);

			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			return spec;
		}

		public static LocationSpec Filter(string sortBy, bool sortAscending, int? skip, int? take)
		{
			var spec = new LocationSpec(i => true);

			// Paging is set before the sort is chosen. When sortBy is null, no ordering is added
			// at all.
			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			if (sortBy != null)
			{
				// Find ignores case and returns null for an unknown name, which leaves the result
				// unordered.
				var prop = System.ComponentModel.TypeDescriptor.GetProperties(typeof(Location)).Find(sortBy, true);
				if (sortAscending)
					spec.ApplyOrderBy(SortKey(prop));
				else
					spec.ApplyOrderByDescending(SortKey(prop));
			}

			return spec;
		}
		public static LocationSpec FilterByCriteria(string sortBy, bool sortAscending, int? skip, int? take, Expression<Func<Location, bool>> criteria)
		{
			// The caller supplies the filter; paging and run-time sorting work exactly as in
			// Filter.
			var spec = new LocationSpec(criteria);

			if (skip.HasValue && take.HasValue)
			{
				spec.ApplyPaging(skip.Value, take.Value);
			}

			if (sortBy != null)
			{
				// An unrecognised sortBy yields a null prop, which is still passed to SortKey.
				var prop = System.ComponentModel.TypeDescriptor.GetProperties(typeof(Location)).Find(sortBy, true);
				if (sortAscending)
					spec.ApplyOrderBy(SortKey(prop));
				else
					spec.ApplyOrderByDescending(SortKey(prop));
			}

			return spec;
		}

		protected LocationSpec(Expression<Func<Location, bool>> criteria) : base(criteria) { }
	}
}
