/*
 * Drops every write and reports every read as a miss, which turns caching off.
 */
namespace GARMEVIO.Library.Caching
{
    public class NoopCache : ICache
    {
        public void Set(
            string key,
            string val,
            int? ttlSeconds = null)
        {
            // noop
        }

        public string Get(string key) => null;
    }
}
