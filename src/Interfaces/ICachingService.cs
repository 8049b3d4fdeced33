/*
 * String-keyed cache contract limited to reference types by the class constraint, so value types
 * need wrapping; TryGet reports a hit through its bool and out value, and the last three methods
 * expose contents for inspection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorroRa.Objects.HelperObjects;

namespace TorroRa.Objects.Interfaces
{
    public interface ICachingService
    {
        T Get<T>(string key) where T : class;
        bool TryGet<T>(string key, out T output) where T : class;
        void Set<T>(string key, T value, CachingOptions opts) where T : class;
        void Remove(string key);
        Task RemoveAsync(string key);
        void Clear();
        IEnumerable<object> GetInMemoryEntries();
        IEnumerable<object> GetDistributedKeys();
        Dictionary<string, string> GetParsedDistributedEntries();
    }
}
