using System;

namespace TorroRa.Objects.HelperObjects
{
    /// <summary>
    /// Allows to set different options for cached data entries
    /// </summary>
    public class CachingOptions
    {
        /// <summary>
        /// An absolute expiration time relative to now
        /// </summary>
        public DateTimeOffset? InMemoryAbsoluteExpiration { get; set; }

        /// <summary>
        /// An absolute expiration time relative to now
        /// </summary>
        public DateTimeOffset? DistributedAbsoluteExpiration { get; set; }
    }
}
