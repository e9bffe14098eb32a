/*
 * Holds one cached list: its criteria, its DataTable, when it was loaded, its load order and how
 * often it was used. It derives a two-hour expiry from the load time.
 */
using System;
using System.Data;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Utility
{
    public class ListCacheInfo
    {
                public DateTime LoadedDateTime { get; set; }

                public ListCriteria ListCriteria { get; set; }

                public System.Data.DataTable ListTable { get; set; }

                public int LoadOrder { get; set; }

                public int UsageCount { get; set; }

                public DateTime RefreshDateTime
        {
            // Example: a list loaded at 09:30 has a RefreshDateTime of 11:30.
            get { return LoadedDateTime.AddHours(2); }
        }

                public override int GetHashCode()
        {
            // Returns the criteria's hash, which is the ListCache key, or 0 when the criteria is
            // null.
            return ListCriteria?.GetHashCode() ?? 0;
        }

                public bool HasListExpired
        {
            get
            {
                var dateTime = DateTime.Now;
                // The comparison is strictly greater, so at exactly RefreshDateTime the list has
                // not yet expired.
                if (dateTime > RefreshDateTime)
                {
                    return true;
                }
                return false;
            }
        }

                public ListCacheInfo(Data.TableAdapters.Utility.ListCriteria listCriteria)
            : this(listCriteria, DateTime.Now)
        {

        }

                public ListCacheInfo(Data.TableAdapters.Utility.ListCriteria listCriteria, DateTime loadedDateTime)
        {
            ListCriteria = listCriteria;
            LoadedDateTime = loadedDateTime;
        }

                public void UpdateDataTable(System.Data.DataTable listTable)
        {
            // Disposes the old table and copies the new rows in with Merge. LoadedDateTime is left
            // unchanged.
            ListTable?.Dispose();
            ListTable = new DataTable();
            ListTable.Merge(listTable);
        }
    }

}
