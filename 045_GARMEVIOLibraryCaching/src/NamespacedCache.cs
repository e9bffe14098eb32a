/*
 * Puts a fixed prefix and a dot in front of every key before passing Set and Get to the wrapped
 * cache, so one store can hold keys grouped by prefix.
 */
using System;

namespace GARMEVIO.Library.Caching
{
    public class NamespacedCache : ICache
    {
        private readonly ICache _cache;
        private readonly string _prefix;

        public NamespacedCache(ICache cache, string prefix)
        {
            if (cache == null) throw new ArgumentNullException(nameof(cache));
            if (string.IsNullOrWhiteSpace(prefix)) throw new ArgumentOutOfRangeException();

            _cache = cache;
            _prefix = prefix;
        }

        public void Set(
            string key,
            string val,
            int? ttlSeconds = null)
        {
            _cache.Set(_Key(key), val, ttlSeconds);
        }

        public string Get(string key)
        {
            return _cache.Get(_Key(key));
        }

        private string _Key(string key)
        {
            // Prefix "users" and key "42" give "users.42"; a null key gives "users." because
            // concatenation treats null as empty.
            return _prefix + "." + key;
        }
    }
}
