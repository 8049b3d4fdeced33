using TorroRa.Objects.DatabaseModels;
using TorroRa.Objects.ImportModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorroRa.Objects.Interfaces
{
    public interface ILocationService
    {
        /// <summary>
        /// Returns the virtual 'Unknown' location
        /// </summary>
        Location GetUnknownLocation();

        /// <summary>
        /// Returns the virtual 'Unknown' location
        /// </summary>
        Task<Location> GetUnknownLocationAsync();

        int GetUnknownLocationId();

        Task<int> GetUnknownLocationIdAsync();

        /// <summary>
        /// Returned as IReadOnlyList, so callers cannot add or remove entries through this
        /// reference.
        /// </summary>
        IReadOnlyList<Location> GetKnownLocations();

        Task<IReadOnlyList<Location>> GetKnownLocationsAsync();
        
        /// <summary>
        /// Unlike the other members here, GetDummyLocationName has no Async twin.
        /// </summary>
        string GetDummyLocationName();

        #region ADD/UPDATE

        /// <summary>
        /// Adds location, return response detailing results of import. 
        /// </summary>
        /// <returns></returns>
        ImportResponse AddLocation(ImportLocation location);

        /// <summary>
        /// Adds location, return response detailing results of import. 
        /// </summary>
        /// <returns></returns>
        Task<ImportResponse> AddLocationAsync(ImportLocation location);

        ImportResponse UpdateLocation(ImportLocation location);

        Task<ImportResponse> UpdateLocationAsync(ImportLocation location);

        /// <summary>
        /// Add, Update and AddOrUpdate all take the same ImportLocation and return ImportResponse.
        /// The same import row can therefore be sent to whichever one fits.
        /// </summary>
        ImportResponse AddOrUpdateLocation(ImportLocation location);

        Task<ImportResponse> AddOrUpdateLocationAsync(ImportLocation location);

        #endregion
    }
}
