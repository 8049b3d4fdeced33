/*
 * Builds query specifications over Queue records. Each public static factory passes a filter
 * expression to the protected constructor, which hands it to BaseSpecification, and may then add
 * includes, ordering or paging before it returns the new spec. Filters combine operation,
 * location, item, device and zone. The cycle-count and restock factories also require a queue that
 * is not on hold, has status Assigned or Available, and is either tied to the given device or tied
 * to no device at all.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.Enums;

namespace TorroRa.Objects.Specifications
{
    public class QueueSpec : BaseSpecification<Queue>
    {
        /// <summary>
        /// Matches every queue. Each flag adds one include independently of the others, so with
        /// every flag false the spec has no filter, includes or ordering of its own.
        /// </summary>
        public static QueueSpec All(bool includeDevice = false,
            bool includeLocation = false,
            bool includeItemMaster = false,
            bool includeZone = false,
            bool orderByRecordDateTime = false)
        {
            var spec = new QueueSpec(i => true);
            
            if (includeDevice)
            {
                spec.AddInclude(i => i.Device);
            }

            if (includeLocation)
            {
                spec.AddInclude(i => i.Location);
            }

            if (includeItemMaster)
            {
                spec.AddInclude(i => i.ItemMaster);
            }

            if (includeZone)
            {
                spec.AddInclude(i => i.Zone);
            }

            if (orderByRecordDateTime)
            {
                spec.ApplyOrderBy(i => i.RecordDateTime);
            }

            return spec;
        }

        /// <summary>
        /// Uses the same include flags as All, but filters to a single Id and offers no ordering
        /// option.
        /// </summary>
        public static QueueSpec ById(int id,
            bool includeDevice = false,
            bool includeLocation = false,
            bool includeItemMaster = false,
            bool includeZone = false)
        {
            var spec = new QueueSpec(i => i.Id == id);
            
            if (includeDevice)
            {
                spec.AddInclude(i => i.Device);
            }

            if (includeLocation)
            {
                spec.AddInclude(i => i.Location);
            }

            if (includeItemMaster)
            {
                spec.AddInclude(i => i.ItemMaster);
            }

            if (includeZone)
            {
                spec.AddInclude(i => i.Zone);
            }

            return spec;
        }
        
        public static QueueSpec ByLocationItemAndOperation(int locationId, int? itemMasterId, QueueOperation operation)
        {
            // itemMasterId is nullable, so the comparison is lifted. In C# terms, passing null
            // matches only queues whose ItemMasterId is null, and passing a value never matches a
            // null ItemMasterId.
            return new QueueSpec( i => i.LocationId == locationId && i.ItemMasterId == itemMasterId && i.Operation == operation);
        }
        
        /// <summary>
        /// Keeps every queue that has an item set, whatever its operation, location or status.
        /// </summary>
        public static QueueSpec WithNonNullItemMaster()
        {
            return new QueueSpec( i => i.ItemMasterId != null);
        }

        /// <summary>
        /// Works like ByLocationItemAndOperation with the operation fixed to CycleCount, including
        /// the lifted comparison on itemMasterId.
        /// </summary>
        public static QueueSpec CycleCount(int locationId, int? itemMasterId)
        {
            return new QueueSpec(q =>
                q.Operation == QueueOperation.CycleCount && q.LocationId == locationId &&
                q.ItemMasterId == itemMasterId);
        }
        
        public static QueueSpec CycleCountLocations(int deviceId, int locationZoneId)
        {
            // The device test keeps this device's queues plus unassigned ones. For example, device
            // 7 sees queues with DeviceId 7 or null, but never queues with DeviceId 8.
            var spec = new QueueSpec(q => 
                q.Operation == QueueOperation.CycleCount &&
                (q.DeviceId == deviceId || q.DeviceId == null) &&
                q.Hold == false &&
                (q.Status == QueueStatus.Assigned || q.Status == QueueStatus.Available) &&
                q.Location.ZoneId == locationZoneId);
            // These two includes load each returned queue's Location and then that location's
            // Inventories collection.
            spec.AddInclude(i => i.Location);
            spec.AddInclude(i => i.Location.Inventories);
            return spec;
        }
        
        /// <summary>
        /// Overload without a zone: it applies the same device, hold and status rules and the same
        /// includes, across all zones.
        /// </summary>
        public static QueueSpec CycleCountLocations(int deviceId)
        {
            var spec = new QueueSpec(q => 
                q.Operation == QueueOperation.CycleCount &&
                (q.DeviceId == deviceId || q.DeviceId == null) &&
                q.Hold == false &&
                (q.Status == QueueStatus.Assigned || q.Status == QueueStatus.Available));
            spec.AddInclude(i => i.Location);
            spec.AddInclude(i => i.Location.Inventories);
            return spec;
        }

        public static QueueSpec ByDeviceIdOnDevice(int deviceId)
        {
            // Matches this device's queues whose OnDevice flag is true, whatever their operation
            // or status.
            return new QueueSpec(i => i.DeviceId == deviceId && i.OnDevice == true);
        }

        public static QueueSpec ForRestock(int deviceId)
        {
            // Replenishment queues only, with the same device, hold and status rules as the
            // cycle-count queries.
            var spec = new QueueSpec(q => 
                q.Operation == QueueOperation.Replenishment &&
                (q.DeviceId == deviceId || q.DeviceId == null) &&
                q.Hold == false &&
                (q.Status == QueueStatus.Assigned || q.Status == QueueStatus.Available));
            // Sorts by Priority, then by Status descending, then by the location's PickSequence;
            // ThenByDescending and ThenBy are chained on the value that ApplyOrderBy returns.
            spec.ApplyOrderBy(q => q.Priority).ThenByDescending(q => q.Status).ThenBy(q => q.Location.PickSequence);
            // A skip of 0 and a take of 5 cap the result at the first five queues after sorting.
            spec.ApplyPaging(0, 5);
            return spec;
        }
        
        /// <summary>
        /// Zone overload of ForRestock: same ordering and five-row paging, and Location.ZoneId must
        /// also equal zoneId.
        /// </summary>
        public static QueueSpec ForRestock(int deviceId, int zoneId)
        {
            var spec = new QueueSpec(q => 
                q.Operation == QueueOperation.Replenishment &&
                (q.DeviceId == deviceId || q.DeviceId == null) &&
                q.Hold == false &&
                (q.Status == QueueStatus.Assigned || q.Status == QueueStatus.Available) &&
                q.Location.ZoneId == zoneId);
            spec.ApplyOrderBy(q => q.Priority).ThenByDescending(q => q.Status).ThenBy(q => q.Location.PickSequence);
            spec.ApplyPaging(0, 5);
            return spec;
        }
        
        /// <summary>
        /// Unlike the restock queries, these two ignore device, hold and status, so they match
        /// replenishment queues in any state. itemId is a plain int, so a queue with a null
        /// ItemMasterId never matches.
        /// </summary>
        public static QueueSpec ReplenishmentByZoneAndItem(int zoneId, int itemId)
        {
            return new QueueSpec(i => i.ZoneId == zoneId && i.ItemMasterId == itemId && i.Operation == QueueOperation.Replenishment);
        }
        
        public static QueueSpec ReplenishmentByLocationAndItem(int locationId, int itemId)
        {
            return new QueueSpec(i => i.LocationId == locationId && i.ItemMasterId == itemId && i.Operation == QueueOperation.Replenishment);
        }

        /// <summary>
        /// Protected, so instances come only from the factories above or from derived classes.
        /// </summary>
        protected QueueSpec(Expression<Func<Queue, bool>> criteria) : base(criteria)
        {
        }
    }
}
