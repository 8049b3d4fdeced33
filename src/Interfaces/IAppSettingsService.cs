/*
 * Contract to fetch AppSettings and to clear a cache.
 */
using TorroRa.Objects.DatabaseModels;

namespace TorroRa.Objects.Interfaces
{
    public interface IAppSettingsService
    {
        AppSettings GetSettings();
        void ClearCache();
    }
}
