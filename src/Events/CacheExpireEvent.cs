/*
 * Event message naming the cache key whose entry is to expire.
 */
namespace TorroRa.Objects.Events
{
    public class CacheExpireEvent
    {
        public CacheExpireEvent()
        {
        }

        public string Key { get; set; }
    }
}
