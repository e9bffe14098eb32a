using System;
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Caching
{
    /// <summary>
    /// Object-level helpers over ICache: values are stored as JSON text, so Get&lt;T&gt; must read
    /// back what Set serialized.
    /// </summary>
    public static class CacheExtensions
    {
        //---------------------------------------------------------------
        // setters
        //---------------------------------------------------------------

        public static void Set(
            this ICache cache,
            string key,
            object val,
            int? ttlSeconds = null) 
        {
            cache.Set(key, Json.Serialize(val), ttlSeconds);
        }

        //---------------------------------------------------------------
        // getters to automatically populate a caching pattern
        //---------------------------------------------------------------

        public static T Get<T>(
            this ICache cache,
            string key,
            Func<T> getter = null,
            int? ttlSeconds = null)
        {
            // going to req a getter if a ttlSeconds is set because we
            // must use the getter as our auto-populater of the key
            if (getter == null && ttlSeconds != null) throw new ArgumentException("must provide a getter to set ttlSeconds");

            var val = cache.Get(key);

            // An entry whose stored value is null counts as a miss, so the getter runs again on
            // every call for it.
            if (val == null && getter != null)
            {
                var str = Json.Serialize(getter());
                cache.Set(key, str, ttlSeconds);
                val = str;
            }

            // A cache miss with no getter passes null to Deserialize; the result then depends on
            // Json, not on this method.
            return Json.Deserialize<T>(val);
        }

        public static string Get(
            this ICache cache,
            string key,
            Func<string> getter = null,
            int? ttlSeconds = null)
        {
            // going to req a getter if a ttlSeconds is set because we
            // must use the getter as our auto-populater of the key
            if (getter == null && ttlSeconds != null) throw new ArgumentException("must provide a getter to set ttlSeconds");

            var val = cache.Get(key);

            // The getter's result is cached as is, including null, which reads back as a miss next
            // time.
            if (val == null && getter != null)
            {
                var str = getter();
                cache.Set(key, str, ttlSeconds);
                val = str;
            }

            return val;
        }

    }
}
