/*
 * List data with a cache: Fill loads a list type into a caller table with sort, criteria,
 * stockpoint visibility and nullable inactive or deleted filters, and returns an int. The other
 * members precache, clear, update or rebuild that cache, or search key-value pairs by type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Storage;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaListItem
    {
        // Make this method for each table in the Data Table Adapter
        int Fill(ListType listType, DataTable table, string sortBy, string criteria, Guid? listVisStockpoint, bool? inactive, bool? deleted, bool useCache = true);

        /// <summary>
        /// updateCacheStatus is optional, defaults to null, and takes a ListType argument.
        /// </summary>
        void PrecacheLists(IStorageService storageService, string orgId, Guid currentStockpointId,
            Action<ListType> updateCacheStatus = null);

        void ClearCache();

        void ClearByType(ListType listType);

        /// <summary>
        /// Addresses a cache entry by an int list hash, not by a ListType as the other cache
        /// members do.
        /// </summary>
        void UpdateCache(int listHash, DataTable table);

        void Recache(string orgId, ListType listType);

        List<TWKeyValuePair> SearchKVPList(string query, ListType type);

        TWKeyValuePair GetKVPById(Guid id, ListType type);
    }
}
