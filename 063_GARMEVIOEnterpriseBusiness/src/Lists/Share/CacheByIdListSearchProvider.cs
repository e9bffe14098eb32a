/*
 * Wraps the list search so that each id is looked up through the base provider at most once per
 * instance and is then served from an in-memory dictionary, which AddKeyValueToCache can also fill
 * ahead of time.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists.Share
{
    public class CacheByIdListSearchProvider : ListSearchProvider
    {
        readonly Dictionary<Guid, TWKeyValuePair> _cache;

        public CacheByIdListSearchProvider(ListType listType)
            : base(listType)
        {
            _cache = new Dictionary<Guid, TWKeyValuePair>();
        }

        public override TWKeyValuePair GetKvpById(System.Guid id)
        {
            TWKeyValuePair retVal;
            if (!_cache.TryGetValue(id, out retVal))
            {
                retVal = base.GetKvpById(id);
                _cache.Add(id, retVal);
            }

            return retVal;
        }

        public void AddKeyValueToCache(string key, Guid value)
        {
            var kvp = new TWKeyValuePair(key, value);
            // An id that is already cached keeps its first entry, and the new key is ignored.
            if (!_cache.ContainsKey(value))
                _cache.Add(value, kvp);
        }
    }
}
