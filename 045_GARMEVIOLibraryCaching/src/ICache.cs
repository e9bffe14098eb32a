namespace GARMEVIO.Library.Caching
{
    //---------------------------------------------------------------
    // we often use caching as a component of a component, so we've
    // abstracted it's interface so we can easily swap implementations
    //---------------------------------------------------------------

    public interface ICache
    {
        /// <summary>
        /// A null ttl means the entry has no expiry.
        /// </summary>
        void Set(
            string key,
            string val,
            int? ttlSeconds = null);

        /// <summary>
        /// Returns null for a missing or expired key.
        /// </summary>
        string Get(string key);
    }
}
