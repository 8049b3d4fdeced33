/*
 * Groups three named cache settings, each holding a global key and separate integer expiry offsets
 * for the in-memory and distributed cache layers.
 */
namespace TorroRa.Objects.HelperObjects
{
    public class CacheConfig
    {
        public CacheConfigEntry TenantOptions { get; set; }
        public CacheConfigEntry AppSettingsOptions { get; set; }
        public CacheConfigEntry DefaultOptions { get; set; }
    }

    public class CacheConfigEntry
    {
        public string GlobalKey { get; set; }
        public int InMemoryExpireOffset { get; set; }
        public int DistributedExpireOffset { get; set; }
    }
}
