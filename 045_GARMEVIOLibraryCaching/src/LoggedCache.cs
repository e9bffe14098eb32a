using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Caching
{
    // wrapper type that logs at trace level to help see what
    // our ICache instance is storing/returning
    public class LoggedCache : ICache
    {
        private readonly ICache _cache;
        private readonly ILog _log;

        public LoggedCache(
            ICache cache,
            ILog log)
        {
            _cache = cache;
            _log = log;
        }

        public void Set(
            string key,
            string val,
            int? ttlSeconds = null)
        {
            // Values are logged in full, so large values make large trace lines.
            _log.Trace($"Cache: set k={key} v={val} ttl={ttlSeconds}");
            _cache.Set(key, val, ttlSeconds);
        }

        public string Get(string key)
        {
            // Logs after the read so the returned value, or an empty miss, appears in the trace.
            var val = _cache.Get(key);
            _log.Trace($"Cache: got k={key} v={val}");
            return val;
        }
    }
}
