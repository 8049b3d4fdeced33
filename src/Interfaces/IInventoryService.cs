using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.ImportModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Every synchronous member here has an Async twin taking the same parameters. Change the two
    /// together so callers can switch freely between them.
    /// </summary>
    public interface IInventoryService
    {
        #region INVENTORY LIST

        bool IsQuantityTracked();

        bool IsInventoryStored();

        bool IsQuantityReported();

        /// <summary>
        /// Both filters are nullable. The three-argument overload adds the lot, so passing a third
        /// argument, even a literal null, selects the lot version instead of this one.
        /// </summary>
        List<Inventory> GetInventory(int? locationId, int? itemMasterId);

        Task<List<Inventory>> GetInventoryAsync(int? locationId, int? itemMasterId);

        /// <summary>
        /// Returns inventory from a particular lot
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="lotId"></param>
        List<Inventory> GetInventory(int? locationId, int? itemMasterId, int? lotId);


        /// <summary>
        /// Returns inventory from a particular lot
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="lotId"></param>
        Task<List<Inventory>> GetInventoryAsync(int? locationId, int? itemMasterId, int? lotId);

        #region QUANTITY

        /// <summary>
        /// Unlike GetInventory, the quantity lookups take non-nullable ids, so a specific location
        /// and item must always be named.
        /// </summary>
        int GetInventoryQuantity(int locationId, int itemMasterId);

        Task<int> GetInventoryQuantityAsync(int locationId, int itemMasterId);

        int GetInventoryQuantity(int locationId, int itemMasterId, int lotId);

        Task<int> GetInventoryQuantityAsync(int locationId, int itemMasterId, int lotId);
        #endregion

        #endregion

        #region DELETE INVENTORY

        /// <summary>
        /// Takes no location, item or lot, so the call is not narrowed to any of them.
        /// </summary>
        bool DeleteAllInventory();

        Task<bool> DeleteAllInventoryAsync();

        /// <summary>
        /// The lot overload differs only by an int placed before the optional flag.
        /// DeleteInventory(5, 12, 3, true) binds here, while DeleteInventory(5, 12, 3, 7) binds to
        /// the lot version with lot 7.
        /// </summary>
        bool DeleteInventory(int locationId, int itemMasterId, int quantity, bool emptyLocation = false);

        Task<bool> DeleteInventoryAsync(int locationId, int itemMasterId, int quantity, bool emptyLocation = false);

        /// <summary>
        /// The default false for emptyLocation is compiled into each calling site. Changing it only
        /// reaches callers once they are rebuilt.
        /// </summary>
        bool DeleteInventory(int locationId, int itemMasterId, int quantity, int lotId, bool emptyLocation = false);

        Task<bool> DeleteInventoryAsync(int locationId, int itemMasterId, int quantity, int lotId, bool emptyLocation = false);


        /// <summary>
        /// Deletes all inventory records in a specified location
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <returns></returns>
        bool ClearInventory(int locationId, int itemMasterId);

        /// <summary>
        /// Deletes all inventory records in a specified location
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <returns></returns>
        Task<bool> ClearInventoryAsync(int locationId, int itemMasterId);

        /// <summary>
        /// Deletes all inventory records with the specified lot number in a specified location
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="lotId"></param>
        /// <returns></returns>
        bool ClearInventory(int locationId, int itemMasterId, int lotId);

        /// <summary>
        /// Deletes all inventory records with the specified lot number in a specified location
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="lotId"></param>
        /// <returns></returns>
        Task<bool> ClearInventoryAsync(int locationId, int itemMasterId, int lotId);

        #endregion

        #region ADD INVENTORY

        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location. 
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        ImportResponse AddInventory(ImportInventory inv);

        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location. 
        /// </summary>
        /// <param name="inv"></param>
        /// <returns></returns>
        Task<ImportResponse> AddInventoryAsync(ImportInventory inv);

        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location.  
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="quantity"></param>
        /// <param name="userId"></param>
        /// <param name="createDateTime"></param>
        /// <returns></returns>
        bool AddInventory(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime);
   
        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location.  
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="quantity"></param>
        /// <param name="userId"></param>
        /// <param name="createDateTime"></param>
        /// <returns></returns>
        Task<bool> AddInventoryAsync(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime);

        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location.  
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="quantity"></param>
        /// <param name="userId"></param>
        /// <param name="createDateTime"></param>
        /// <param name="lot"></param>
        /// <returns></returns>
        bool AddInventory(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime, string lot);
        /// <summary>
        /// Adds the specified item to the inventory table, and adjust the quantity in inventory at the specified location.  
        /// </summary>
        /// <param name="locationId"></param>
        /// <param name="itemMasterId"></param>
        /// <param name="quantity"></param>
        /// <param name="userId"></param>
        /// <param name="createDateTime"></param>
        /// <param name="lot"></param>
        /// <returns></returns>
        Task<bool> AddInventoryAsync(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime, string lot);

        #endregion

        #region UPDATE INVENTORY

        /// <summary>
        /// Both userId and createDateTime are nullable, so a caller may pass null for either.
        /// </summary>
        bool UpdateInventory(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime);

        Task<bool> UpdateInventoryAsync(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime);

        /// <summary>
        /// Here, and in MoveInventory, DeleteInventory and ClearInventory, the lot is an int id.
        /// AddInventory and AdjustInventory take the lot as a string instead.
        /// </summary>
        bool UpdateInventory(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime, int lotId);

        Task<bool> UpdateInventoryAsync(int locationId, int itemMasterId, int quantity, int? userId, DateTime? createDateTime, int lotId);

        #endregion

        #region MOVE INVENTORY

        /// <summary>
        /// C# requires optional parameters after required ones, so emptyFromLocation must stay
        /// last. That is why the lot overload inserts lotId before it.
        /// </summary>
        bool MoveInventory(int fromLocationId, int toLocationId, int itemMasterId, int quantity, int? userId,
            DateTime? createDateTime, bool emptyFromLocation = false);

        Task<bool> MoveInventoryAsync(int fromLocationId, int toLocationId, int itemMasterId, int quantity, int? userId,
            DateTime? createDateTime, bool emptyFromLocation = false);

        bool MoveInventory(int fromLocationId, int toLocationId, int itemMasterId, int quantity, int? userId,
            DateTime? createDateTime, int lotId, bool emptyFromLocation = false);

        Task<bool> MoveInventoryAsync(int fromLocationId, int toLocationId, int itemMasterId, int quantity,
            int? userId, DateTime? createDateTime, int lotId, bool emptyFromLocation = false);

        #endregion

        #region ADJUST INVENTORY

        bool AdjustInventory(int locationId, int itemMasterId, int newQuantity, int? userId, DateTime? createDateTime);

        Task<bool> AdjustInventoryAsync(int locationId, int itemMasterId, int newQuantity, int? userId, DateTime? createDateTime);

        /// <summary>
        /// Takes the lot as a string, so a caller holding only an int lot id cannot use this
        /// overload directly.
        /// </summary>
        bool AdjustInventory(int locationId, int itemMasterId, int newQuantity, int? userId, DateTime? createDateTime, string lot);

        Task<bool> AdjustInventoryAsync(int locationId, int itemMasterId, int newQuantity, int? userId, DateTime? createDateTime, string lot);
        #endregion
    }
}
