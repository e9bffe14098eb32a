/*
 * Manages the cycle-count list on top of ListItemBase, showing and sorting by description and
 * using cycleCountId as the value. A row from GetNewRow stays detached until the next GetNewRow or
 * Update attaches it. Update saves table changes, then stock-point opt-ins, then accepts changes.
 * Delete and GetDescription look the record up in the database by id, and both throw when it is
 * absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CycleCounts : ListItemBase
    {
        private dsCycleCount _data;
        private readonly IDaCycleCounts _adapter;

        /// <summary>
        /// Detached pending row: CancelNewRow discards it and AddNewRow attaches it to the table.
        /// </summary>
        private dsCycleCount.CycleCountRow newRow; // row for next add

        public override string DisplayMember { get { return "description"; } }
        public override string ValueMember { get { return "cycleCountId"; } }
        protected override string SortBy { get { return "description"; } }

        internal CycleCounts()
            : base(ListType.CycleCounts)
        {
            // set data
            _data = new dsCycleCount();
            _adapter = Ioc.Resolve<IDaCycleCounts>();
            // setup base class
            _baseTable = _data.CycleCount;
        }

        public override void CancelNewRow()
        {
            newRow = null;
        }

        public override void Delete(Guid id)
        {
            dsCycleCount delDs = new dsCycleCount();
            // Loads the record into its own dataset, so deletion does not depend on what is
            // currently loaded.
            _adapter.FillByCycleCountId(delDs.CycleCount, id);
            if (delDs.CycleCount.Rows.Count == 0)
                throw new Exception("Customers can not be found.");

            RecycleBin bin = new RecycleBin();
	        bin.Recycle(delDs.CycleCount[0].cycleCountId,
	                    delDs.CycleCount[0].cycleCountNumber,
	                    delDs.CycleCount[0].description,
	                    RecordType.CycleCount);

			// re-fill collection without deleted items
			Fill(null, true,ListOptions.Active|ListOptions.NonDeleted|ListOptions.RespectVisibility,true);
        }

        /// <summary>
        /// Searches only the loaded rows by primary key and returns null when the id is not among
        /// them.
        /// </summary>
        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            dsCycleCount.CycleCountRow row = _data.CycleCount.FindBycycleCountId(id);
            return row;
        }

        /// <summary>
        /// Gets the description of the cycle count.
        /// </summary>
        /// <remarks>
        ///     This is here because the cycle count description
        ///     displayed in Order Detail may have already been
        ///     deleted. To prevent bugs throw an exception.
        /// </remarks>
        /// <param name="id">
        /// The cycle count ID.
        /// </param>
        /// <returns></returns>
        public override string GetDescription(Guid id)
        {
            var ds = new dsCycleCount();
            _adapter.FillByCycleCountId(ds.CycleCount, id);
            if (ds.CycleCount.Rows.Count <= 0)
                throw new Exception("List Item " + id + " cannot be found");

            return ds.CycleCount[0].description;
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsCycleCount();
			// Commits the previous pending row before creating another. For example, two calls in
			// a row add the first row to the table.
			AddNewRow();
            newRow = _data.CycleCount.NewCycleCountRow();
            return newRow;
        }

        public override void Update()
        {
			// Attaches the pending row first so that HasChanges and GetChanges include it.
			AddNewRow();
			bool hasData = _data.HasChanges();
			bool stockpointChanges = OptInChanges;

			if(hasData)
			{	
				// Only the changed rows are sent, through a freshly resolved adapter.
				Ioc.Resolve<IDaCycleCounts>().Update(_data.GetChanges());
			}
			if(stockpointChanges)
			{
				OptIn(ListIds);
				// Applies stock-point opt-in changes for the CycleCount table, keyed by
				// cycleCountId.
				Update("CycleCount", "cycleCountId");
			}
			// Accepting changes after both saves keeps the same rows from being sent again on the
			// next Update.
			if (_data != null) _data.AcceptChanges();
        }

		private void AddNewRow()
		{
			if(newRow != null) 
			{
				_data.CycleCount.Rows.Add(newRow);
				newRow = null;
			}
		}
    }
}
