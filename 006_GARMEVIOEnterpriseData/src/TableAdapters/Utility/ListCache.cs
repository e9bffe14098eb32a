/*
 * Caches DataTables of lists in memory, keyed by the hash of their ListCriteria, and tracks which
 * criteria were used so they can be written to a per-organization precache file. GetPrecacheList
 * reads that file and also stores the storage service and organization that later saves rely on;
 * until it is called, saving does nothing. AddList and GetList fill and read entries and raise
 * their usage counts, while the clear methods release tables but keep the entries. On Refresh or
 * application exit, the used criteria are saved in load order and the tables are released. All
 * state is static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Utility
{
    public static class ListCache
    {
        /// <summary>
        /// The key is ListCriteria.GetHashCode(), the same value ListCacheInfo.GetHashCode returns
        /// for the entry it holds.
        /// </summary>
        private static readonly Dictionary<int, ListCacheInfo> _cachedData;
        private static readonly object _cacheLock;

        static ListCache()
        {
            listCount = 0;
            _cacheLock = new object();
            _cachedData = new Dictionary<int, ListCacheInfo>();
            // Hooking the WinForms exit event writes the precache file and disposes the tables at
            // shutdown, with no call needed from callers.
            System.Windows.Forms.Application.ApplicationExit += Application_ApplicationExit;
        }

        /// <summary>
        /// Reads the dictionary under the lock and returns criteria even for entries whose
        /// table has already been cleared.
        /// </summary>
        public static System.Collections.Generic.List<Data.TableAdapters.Utility.ListCriteria> GetListCriteriaByType(Models.Common.E.ListType listType)
        {
            List<ListCriteria> list = new System.Collections.Generic.List<Data.TableAdapters.Utility.ListCriteria>();
            lock (ListCache._cacheLock)
            foreach (ListCacheInfo info in ListCache._cachedData.Values)
            {
                if (info.ListCriteria.ListType == listType)
                {
                    list.Add(info.ListCriteria);
                }
            }
            return list;
        }

        public static System.Collections.Generic.List<Data.TableAdapters.Utility.ListCriteria> GetPrecacheList(GARMEVIO.Library.Storage.IStorageService storageService, string orgId)
        {
            // SaveCacheData later uses these static fields, so the most recent call here decides
            // where the precache file is written.
            _storageService = storageService;
            _orgId = orgId;
            // Example: orgId "abc" reads the file "abc/precache.json".
            var cacheFileName = orgId + "/precache.json";

            try
            {
                if (_storageService.FileExists(cacheFileName))
                {
                    using (var storageFileStream = _storageService.GetFile(cacheFileName))
                    using (var sr = new System.IO.StreamReader(storageFileStream))
                    {
                        var data = sr.ReadToEnd();
                        var res = Json.Deserialize<List<ListCriteria>>(data);
                        // Returns the criteria list as stored in the file. Null comes back when
                        // the file is missing or any step throws.
                        return res;
                    }
                }
            }
            catch (Exception e)
            {
                // Any read or parse failure is swallowed and falls through to the null return.
                e.ToString();
            }

            return null;
        }

        private static ListCacheInfo GetList(int listHash)
        {
            lock (ListCache._cacheLock)
            {
                if (ListCache._cachedData.ContainsKey(listHash))
                {
                    ListCacheInfo info = ListCache._cachedData[listHash];
                    // Each hit counts as a use, and GetUsedLists saves only entries whose count is
                    // above zero. The entry can come back with a null ListTable after one of the
                    // clear methods has run.
                    info.UsageCount++;
                    return info;
                }
                return null;
            }
        }

        public static Data.TableAdapters.Utility.ListCacheInfo GetList(Data.TableAdapters.Utility.ListCriteria lc)
        {
            // Returns null when no entry has this criteria's hash.
            return ListCache.GetList(lc.GetHashCode());
        }

        public static bool HasList(Data.TableAdapters.Utility.ListCriteria lc)
        {
            return ListCache._cachedData.ContainsKey(lc.GetHashCode());
        }

        public static Data.TableAdapters.Utility.ListCacheInfo AddList(Data.TableAdapters.Utility.ListCriteria listCriteria, System.Data.DataTable listTable, bool markListUsed = true)
        {
            int listHash = listCriteria.GetHashCode();
            lock (ListCache._cacheLock)
            {
                if (ListCache._cachedData.ContainsKey(listHash))
                {
                    ListCacheInfo info = ListCache._cachedData[listHash];
                    // Replacing an existing entry keeps its LoadOrder, disposes the old table and
                    // resets LoadedDateTime, which restarts the two-hour expiry window.
                    info.ListTable?.Dispose();
                    info.ListTable = null;
                    info.LoadedDateTime = DateTime.Now;
                    info.ListTable = new DataTable();
                    // The cache keeps its own table filled by Merge rather than the caller's
                    // instance.
                    info.ListTable.Merge(listTable);
                    if (markListUsed)
                    {
                        info.UsageCount++;
                    }
                    return info;
                }
                // LoadOrder takes listCount and then increments it, so the first list added gets
                // 0, the next gets 1, and so on. Removed lists never give their number back.
                var listInfo = new ListCacheInfo(listCriteria)
                {
                    LoadOrder = ListCache.listCount++,
                    ListTable = new DataTable(),
                };
                listInfo.ListTable.Merge(listTable);
                // With markListUsed false the count stays 0, so the list is not saved to the
                // precache file unless a later GetList or AddList uses it.
                if (markListUsed)
                {
                    listInfo.UsageCount = 1;
                }
                ListCache._cachedData.Add(listHash, listInfo);
                return listInfo;
            }
        }

        public static void RemoveList(int listHash)
        {
            lock (ListCache._cacheLock)
            {
                if (ListCache._cachedData.ContainsKey(listHash))
                {
                    ListCacheInfo info = ListCache._cachedData[listHash];
                    // The table is disposed before the entry that holds it is dropped.
                    info.ListTable?.Dispose();
                    ListCache._cachedData.Remove(listHash);
                }
            }
        }

        public static void ReplaceList(int listHash, DataTable list)
        {
            lock (ListCache._cacheLock)
            {
                if (ListCache._cachedData.ContainsKey(listHash))
                {
                    ListCacheInfo info = ListCache._cachedData[listHash];
                    // Only existing entries are updated. LoadedDateTime and UsageCount stay as
                    // they were, so expiry still counts from the last AddList.
                    info.UpdateDataTable(list);
                }
            }
        }

        public static void ClearCacheData()
        {
            lock (ListCache._cacheLock)
            {
                // Entries stay in the dictionary with null tables, so their criteria and usage
                // counts remain available to GetListCriteriaByType and SaveCacheData.
                foreach (ListCacheInfo info in ListCache._cachedData.Values)
                {
                    info.ListTable?.Dispose();
                    info.ListTable = null;
                }
            }
        }

        public static void ClearByType(Models.Common.E.ListType listType)
        {
            lock (ListCache._cacheLock)
            {
                foreach (ListCacheInfo info in ListCache._cachedData.Values)
                {
                    // Works like ClearCacheData but only for entries of one list type.
                    if (info.ListCriteria.ListType == listType)
                    {
                        info.ListTable?.Dispose();
                        info.ListTable = null;
                    }
                }
            }
        }

        public static void Refresh()
        {
            // Saves the used criteria, then releases every table. The entries themselves remain.
            SaveCacheData();
            ClearCacheData();
        }

        private static System.Collections.Generic.List<ListCriteria> GetUsedLists()
        {
            var usedLists = new List<ListCriteria>();

            lock (ListCache._cacheLock)
            foreach (ListCacheInfo info in ListCache._cachedData.Values.OrderBy(lc => lc.LoadOrder))
            {
                if (info.UsageCount > 0)
                {
                    usedLists.Add(info.ListCriteria);
                }
            }

            return usedLists;
        }

        private static void SaveCacheData()
        {
            // Does nothing until GetPrecacheList has set the storage service.
            if (_storageService != null)
            {
                try
                {
                    var cacheFileName = _orgId + "/precache.json";

                    if (_storageService.FileExists(cacheFileName))
                    {
                        // The old file is deleted first and then rewritten with the current used
                        // criteria.
                        _storageService.DeleteFile(cacheFileName);
                    }

                    var postCacheList = GetUsedLists();

                    var data = Json.Serialize(postCacheList);

                    using (var stream = new System.IO.MemoryStream())
                    using (var sw = new System.IO.StreamWriter(stream))
                    {
                        sw.Write(data);
                        // Flush pushes the writer's buffered text into the MemoryStream before
                        // SaveFile receives the stream.
                        sw.Flush();
                        _storageService.SaveFile(cacheFileName, stream);
                    }
                }
                catch (Exception e)
                {
                    // Storage and serialization errors are swallowed here.
                    e.ToString();
                }
            }
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Runs the same two steps as Refresh.
            SaveCacheData();
            ClearCacheData();
        }

        /// <summary>
        /// Holds the next LoadOrder value. It starts at 0 and is never reset.
        /// </summary>
        private static int listCount;
        private static GARMEVIO.Library.Storage.IStorageService _storageService;
        private static string _orgId;
    }
}
