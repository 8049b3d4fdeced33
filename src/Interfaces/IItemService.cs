using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.ImportModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    /// <summary>
    /// Item and bundle changes report through ImportResponse. The alias operations report through
    /// IServiceResponse instead.
    /// </summary>
    public interface IItemService
    {
        /// <summary>
        /// track defaults to false. The default is compiled into each calling site, so changing it
        /// only reaches callers once they are rebuilt.
        /// </summary>
        ItemMaster LookupItem(string itemNumber, bool track = false);

        Task<ItemMaster> LookupItemAsync(string itemNumber, bool track = false);

        #region ADD/UPDATE

        ImportResponse AddItem(ImportItemMaster itemMaster);

        Task<ImportResponse> AddItemAsync(ImportItemMaster itemMaster);

        ImportResponse AddOrUpdateItem(ImportItemMaster itemMaster);

        Task<ImportResponse> AddOrUpdateItemAsync(ImportItemMaster itemMaster);

        /// <summary>
        /// foundItem is optional. A caller that already holds the matching ItemMaster may pass it;
        /// otherwise null is used.
        /// </summary>
        ImportResponse DoUpdateItem(ImportItemMaster itemMaster, ItemMaster foundItem = null);

        Task<ImportResponse> DoUpdateItemAsync(ImportItemMaster itemMaster, ItemMaster foundItem = null);

        ImportResponse UpdateItem(ImportItemMaster itemMaster);
        
        Task<ImportResponse> UpdateItemAsync(ImportItemMaster itemMaster);

        #endregion
        #region DELETE ITEM

        /// <summary>
        /// Items are deleted by numeric id. Bundles are enabled, disabled and deleted by their
        /// bundle number string.
        /// </summary>
        ImportResponse DeleteItem(int id);

        Task<ImportResponse> DeleteItemAsync(int id);

        ImportResponse DeleteAllItems();

        Task<ImportResponse> DeleteAllItemsAsync();
        #endregion
        #region BUNDLE ITEM
        /// <summary>
        /// Adds an Item Bundle to the itemmaster table
        /// </summary>
        /// <param name="bundle"></param>
        /// <returns></returns>
        ImportResponse AddItemBundle(Bundle bundle);

        /// <summary>
        /// Adds an Item Bundle to the itemmaster table
        /// </summary>
        /// <param name="bundle"></param>
        /// <returns></returns>
        Task<ImportResponse> AddItemBundleAsync(Bundle bundle);

        /// <summary>
        /// Updates an Item Bundle in the itemmaster table
        /// </summary>
        /// <param name="bundle"></param>
        /// <returns></returns>
        ImportResponse UpdateItemBundle(Bundle bundle);

        /// <summary>
        /// Updates an Item Bundle in the itemmaster table
        /// </summary>
        /// <param name="bundle"></param>
        /// <returns></returns>
        Task<ImportResponse> UpdateItemBundleAsync(Bundle bundle);

        /// <summary>
        /// Sets an Item Bundle in the itemmaster table as Available
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        ImportResponse EnableItemBundle(string bundleNumber);

        /// <summary>
        /// Sets an Item Bundle in the itemmaster table as Available
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        Task<ImportResponse> EnableItemBundleAsync(string bundleNumber);

        /// <summary>
        /// Sets an Item Bundle in the itemmaster table as Unavailable
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        ImportResponse DisableItemBundle(string bundleNumber);

        /// <summary>
        /// Sets an Item Bundle in the itemmaster table as Unavailable
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        Task<ImportResponse> DisableItemBundleAsync(string bundleNumber);

        /// <summary>
        /// Deletes an Item Bundle from the itemmaster table
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        ImportResponse DeleteItemBundle(string bundleNumber);

        /// <summary>
        /// Deletes an Item Bundle from the itemmaster table
        /// </summary>
        /// <param name="bundleNumber"></param>
        /// <returns></returns>
        Task<ImportResponse> DeleteItemBundleAsync(string bundleNumber);
        /// <summary>
        /// Inserts or Updates an Item Bundle header line and its associated child lines
        /// </summary>
        /// <param name="bundle"></param>
        /// <returns></returns>
        Task<ImportResponse> AddOrUpdateBundleAsync(ImportBundleHeader bundle);
        /// <summary>
        /// converts a standard item master that lives in an itembundle bin into a standard itembundle
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ImportResponse> ConvertItemToItemBundleAsync(int id);
        #endregion
        #region ALIAS

        /// <summary>
        /// Linking takes an existing alias id and item id. TryAddAndLinkAlias takes the alias value
        /// as text instead of an id.
        /// </summary>
        IServiceResponse LinkAliasToItem(int aliasId, int itemId, string description = "");

        Task<IServiceResponse> LinkAliasToItemAsync(int aliasId, int itemId, string description = "");

        /// <summary>
        /// The plural forms take IEnumerable&lt;int&gt;, so one alias can be linked to several
        /// items in a single call.
        /// </summary>
        IServiceResponse LinkAliasToItems(int aliasId, IEnumerable<int> itemIds, string description = "");

        Task<IServiceResponse> LinkAliasToItemsAsync(int aliasId, IEnumerable<int> itemIds, string description = "");

        /// <summary>
        /// From here on, the alias members have no Async twins, unlike the rest of this interface.
        /// </summary>
        IServiceResponse DeleteSingleAliasLink(int metaId);

        IServiceResponse TryAddAlias(string value);

        IServiceResponse TryAddAndLinkAlias(string value, int itemId, string description = "");

        IServiceResponse TryAddAndLinkAlias(string value, IEnumerable<int> itemIds, string description = "");

        /// <summary>
        /// Keyed by the alias id, whereas DeleteSingleAliasLink is keyed by metaId.
        /// </summary>
        IServiceResponse DeleteAliasById(int id);

        IServiceResponse GetAliasGridData();

        #endregion
    }
}
