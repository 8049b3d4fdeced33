/*
 * Wraps a cached value with separate absolute expiry times for in-memory and distributed storage,
 * marked serializable.
 */
using System;

namespace TorroRa.Objects.HelperObjects
{
    [Serializable]
    public class CacheObject<T>
    {
        public T BaseValue { get; set; }
        public DateTimeOffset InMemoryAbsoluteExpiration { get; set; }
        public DateTimeOffset DistributedAbsoluteExpiration { get; set; }
    }
}
