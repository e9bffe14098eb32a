/*
 * Base for list data sources that wrap one DataTable. Fill turns ListOptions flags into nullable
 * stockpoint, active and deleted filters. It hands them to IDaListItem, resolved through Ioc,
 * which fills _baseTable and returns a hash kept in ListHash for the cache calls. OptIn(Guid[])
 * collects stockpoint/id pairs in memory, and the protected Update sends them through
 * IListVisibilityAdapter. Subclasses supply the table, the sort and column names, and the row edit
 * members. ToKvpList, ToGuids and GetValueList read the loaded rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Share;
using Infragistics.Win;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public abstract class ListItemBase : IListItem, IDisposable
    {
        /// <summary>
        /// Subclasses must assign this table. Fill, ToGuids, HasChanges and the export helpers all
        /// read it.
        /// </summary>
        protected DataTable _baseTable;
        /// <summary>
        /// Stays null until the first OptIn(Guid[]) call. Null means nothing is pending, which
        /// OptInChanges, ListIds and Update rely on.
        /// </summary>
        private ListVisibilityOptIns _optInParameters;

        protected abstract string SortBy { get; }
        public abstract string DisplayMember { get; }
        public abstract string ValueMember { get; }

        public DataTable DataTable
        {
            get
            {
                return _baseTable;
            }
        }

        /// <summary>
        /// Set by each Fill from the data layer's return value. UpdateCacheFromTable sends it back
        /// together with the table.
        /// </summary>
        public int ListHash { get; private set; }

        public Guid StockpointId { get; set; }

        protected Guid[] ListIds
        {
            get
            {
                // Returns an empty array instead of null when nothing was opted in.
                return _optInParameters == null ? new Guid[0] : _optInParameters.ListIds;
            }
        }

        protected bool OptInChanges
        {
            get
            {
                return _optInParameters != null;
            }
        }

        public E.ListType ListType { get; }
        protected ListItemBase(E.ListType listType)
        {
            this.ListType = listType;
        }

        /// <summary>
        /// Only collects pairs, using the current user's stockpoint at call time. AddItem ignores
        /// pairs it already holds, and nothing is written until Update runs.
        /// </summary>
        public void OptIn(Guid[] ids)
        {
            if (_optInParameters == null)
            {
                _optInParameters = new ListVisibilityOptIns();
            }

            foreach (Guid id in ids)
            {
                _optInParameters.AddItem(TWUser.Instance.CurrentStockpointId, id);
            }
        }

        /// <summary>
        /// Writes one opt-in straight through the adapter and keeps no pending state.
        /// </summary>
        public void OptIn(string orgId, Guid stockpoint, Guid id)
        {
            var adp = Ioc.Resolve<IListVisibilityAdapter>();
            adp.OptIn(stockpoint, id);
        }

        public ValueList GetValueList()
        {
            return GetValueList(string.Empty);
        }

        /// <summary>
        /// Adds one entry per row, with the value taken from ValueMember and the text from
        /// DisplayMember.
        /// </summary>
        private ValueList GetValueList(string key)
        {
            ValueList vl = new ValueList();
            foreach (DataRow dr in DataTable.Rows)
            {
                vl.ValueListItems.Add(dr[ValueMember], dr[DisplayMember].ToString());
            }
            vl.Key = key;

            return vl;
        }

        public static ICoreService GetService()
        {
            return Ioc.Resolve<ICoreService>();
        }

        public void ResetList()
        {
            // Clears the table and reloads active, non-deleted, visibility-filtered rows.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public void UpdateCacheFromTable()
        {
            Ioc.Resolve<IDaListItem>().UpdateCache(ListHash, DataTable);
        }

        public void ClearFromCache()
        {
            Ioc.Resolve<IDaListItem>().ClearByType(ListType);
        }

        public void Recache(string orgId, E.ListType? listType = null)
        {
            // When listType is null, this instance's own ListType is recached.
            Ioc.Resolve<IDaListItem>().Recache(orgId, listType.HasValue ? listType.Value : ListType);
        }


        public List<TWKeyValuePair> ToKvpList()
        {
            var ret = new List<TWKeyValuePair>();
            foreach (DataRow row in _baseTable.Rows)
            {
                // The cast throws if a ValueMember cell is not a Guid, for example DBNull.
                ret.Add(new TWKeyValuePair(row[DisplayMember].ToString(), (Guid)row[ValueMember]));
            }
            return ret;
        }

        public Guid[] ToGuids()
        {
            if (_baseTable == null)
            {
                throw new System.Exception("The underlying dataset has not been instantiated.");
            }

            // The array follows the table's row order.
            Guid[] ret = new Guid[_baseTable.Rows.Count];

            for (int i = 0; i < _baseTable.Rows.Count; i++)
            {
                ret[i] = (Guid)_baseTable.Rows[i][ValueMember];
            }

            return ret;
        }

        protected void Update(string tableName, string tableKeyName)
        {
            Update(tableName, tableKeyName, string.Empty);
        }

        protected void Update(string tableName, string tableKeyName, string type)
        {
            // Returns at once when OptIn(Guid[]) was never called.
            if (_optInParameters == null)
                return;

            IListVisibilityAdapter lva = Ioc.Resolve<IListVisibilityAdapter>();

            List<KeyValuePair<Guid, Guid>> optIns = new List<KeyValuePair<Guid, Guid>>();
            // Flattens the dictionary to its stockpoint/id pairs; the string keys are only there
            // to remove duplicates.
            foreach (KeyValuePair<string, KeyValuePair<Guid, Guid>> kvp in _optInParameters.OptIns)
                optIns.Add(kvp.Value);

            lva.Update(TWUser.Instance.CurrentStockpointId, optIns, tableName, tableKeyName, type);
        }

        /// <summary>
        /// Builds nullable filters from the flags. For example, Active|NonDeleted gives
        /// active=false and deleted=false, Inactive alone gives active=true, and NonDeleted alone
        /// leaves active null. When every bit of ListOptions.All is set, both filters stay null.
        /// </summary>
        public virtual void Fill(string criteria, bool clearData, ListOptions options, bool useCache = true)
        {
            if (clearData)
            {
                DataTable.Clear();
            }

            Guid? stockpointId = null;
            if ((options & ListOptions.RespectVisibility) == ListOptions.RespectVisibility)
            {
                // Without RespectVisibility the stockpoint stays null.
                stockpointId = TWUser.Instance.CurrentStockpointId;
            }

            bool? active = null;
            bool? deleted = null;
            if ((options & ListOptions.All) != ListOptions.All)
            {
                if ((options & ListOptions.Active) == ListOptions.Active &&
                        !((options & ListOptions.Inactive) == ListOptions.Inactive))
                {
                    active = false;
                }
                else if ((options & ListOptions.Active) != ListOptions.Active &&
                        (options & ListOptions.Inactive) == ListOptions.Inactive)
                {
                    active = true;
                }
                if ((options & ListOptions.NonDeleted) == ListOptions.NonDeleted &&
                       !((options & ListOptions.Deleted) == ListOptions.Deleted))
                {
                    deleted = false;
                }
                else if ((options & ListOptions.NonDeleted) != ListOptions.NonDeleted &&
                       (options & ListOptions.Deleted) == ListOptions.Deleted)
                {
                    deleted = true;
                }
            }

            ListHash = Ioc.Resolve<IDaListItem>().Fill(ListType, _baseTable, SortBy, criteria, stockpointId, active, deleted, useCache);

            // Marks the loaded rows unchanged, so HasChanges reports only edits made after the
            // fill.
            DataTable.AcceptChanges();
        }

        public bool HasChanges
        {
            // Checks the whole DataSet, so changes in other tables count too. The table must
            // belong to a DataSet.
            get { return _baseTable.DataSet.HasChanges(); }
        }





        public abstract DataRow GetById(Guid id);
        public abstract DataRow GetNewRow();
        public abstract void CancelNewRow();
        public abstract void Delete(Guid id);
        public abstract void Update();

        public abstract string GetDescription(Guid id);

        public virtual void Dispose()
        {
            // Does nothing when no table was assigned.
            _baseTable?.Dispose();
        }
    }
}
