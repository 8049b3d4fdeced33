using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.ServiceModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Only the Async form of GetZoneReplenishment has a parameterless overload; the synchronous
    /// form always needs an itemId. The soft-allocation and restock lookups come in parameterless,
    /// date-range and zone forms, all returning RestockLocation lists. The range overloads take
    /// start and end as plain DateTime values, so their Kind, local or UTC, is whatever the caller
    /// passes. AddRestockQueueRecord takes a whole Inventory object rather than ids, so the caller
    /// must already hold that record.
    /// </summary>
    public interface IReplenishmentService
    {


        /// <summary>
        /// Calculates crossdock and subreplenishment locations by comparing those with overage against those in a deficit.
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetZoneReplenishmentAsync();

        /// <summary>
        /// Calculates crossdock and subreplenishment locations by comparing those with overage against those in a deficit.
        /// </summary>
        /// <returns></returns>
        List<RestockLocation> GetZoneReplenishment(int itemId);

        /// <summary>
        /// Calculates crossdock and subreplenishment locations by comparing those with overage against those in a deficit.
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetZoneReplenishmentAsync(int itemId);

        /// <summary>
        /// Gets the total quantity, in cases, that is currently not hard-allocated. 
        /// </summary>
        /// <returns></returns>
        List<RestockLocation> GetZoneReplenishmentWithSoftAllocation();

        /// <summary>
        /// Async - Gets the total quantity, in cases, that is currently not hard-allocated. 
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetZoneReplenishmentWithSoftAllocationAsync();

        /// <summary>
        /// Gets the total quantity, in cases, that is currently not hard-allocated. 
        /// </summary>
        /// <returns></returns>
        List<RestockLocation> GetZoneReplenishmentWithSoftAllocation(DateTime start, DateTime end);


        /// <summary>
        /// Async - Gets the total quantity, in cases, that is currently not hard-allocated. 
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetZoneReplenishmentWithSoftAllocationAsync(DateTime start, DateTime end);

        /// <summary>
        /// Gets the total quantity, in cases, that is currently not hard-allocated, across all zones. 
        /// </summary>
        /// <returns></returns>
        List<RestockLocation> GetRestockItems();

        /// <summary>
        /// Async - Gets the total quantity, in cases, that is currently not hard-allocated, across all zones. 
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetRestockItemsAsync();

        /// <summary>
        /// Gets the total quantity, in cases, that is currently not hard-allocated, in a given zone.
        /// </summary>
        /// <returns></returns>
        List<RestockLocation> GetRestockItems(int zoneId);

        /// <summary>
        /// Async - Gets the total quantity, in cases, that is currently not hard-allocated, in a given zone.
        /// </summary>
        /// <returns></returns>
        Task<List<RestockLocation>> GetRestockItemsAsync(int zoneId);

        /// <summary>
        /// Adds a Replenishment message, detailing work needed to resolve a missing quantity in a pick location. 
        /// </summary>
        void AddRestockQueueRecord(Inventory inventory);

        /// <summary>
        /// Async - Adds a Replenishment message, detailing work needed to resolve a missing quantity in a pick location. 
        /// </summary>
        Task AddRestockQueueRecordAsync(Inventory inventory);
    }
}
