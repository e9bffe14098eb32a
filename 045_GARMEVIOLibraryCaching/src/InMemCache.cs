/*
 * Keeps string values in a dictionary guarded by a lock, each with an optional expiry time
 * computed from the injected clock. Expired entries are removed only when Get finds them, so an
 * unread stale entry stays in memory.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Caching
{
    public class InMemCache : ICache
    {
        private readonly ISystemClock _clock;
        private readonly Dictionary<string, CacheEntry> _cache;

        private struct CacheEntry
        {
            public DateTime? ExpiresOn;
            public string Val;
        }

        public InMemCache(ISystemClock clock)
        {
            _clock = clock;
            _cache = new Dictionary<string, CacheEntry>();
        }

        public void Set(
            string key,
            string val,
            int? ttlSeconds = null)
        {
            // validate
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentNullException(nameof(key));
            // A null ttl compares false here, so it passes and means the entry never expires; zero
            // or negative is rejected.
            if (ttlSeconds <= 0) throw new ArgumentOutOfRangeException(nameof(ttlSeconds));

            // when's this key gonna expire?
            DateTime? expiresOn = null;
            if (ttlSeconds != null) expiresOn = _clock.Now.AddSeconds(ttlSeconds.Value);

            // set-it (thread-safe)
            lock (_cache)
            {
                var entry = new CacheEntry { ExpiresOn = expiresOn, Val = val };
                if (_cache.ContainsKey(key)) _cache[key] = entry;
                else _cache.Add(key, entry);
            }
        }

        public string Get(string key)
        {
            // get-it (thread-safe)
            lock (_cache)
            {
                if (!_cache.ContainsKey(key)) return null;

                var entry = _cache[key];
                // An entry with no expiry compares false here and is kept. With ttl 30 set at
                // 12:00:00, a Get at exactly 12:00:30 already misses because the test is
                // inclusive.
                if (entry.ExpiresOn <= _clock.Now)
                {
                    _cache.Remove(key);
                    return null;
                }

                return entry.Val;
            }
        }
    }
}
