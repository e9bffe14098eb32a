/*
 * Keeps an in-memory list of cost centers on top of ListItemBase, showing and sorting by
 * description and using costCenterId as the value. GetNewRow hands out a detached row, and that
 * row is only added to the table by the next GetNewRow or by Update. Update saves table changes,
 * then applies stock-point opt-in changes, then accepts changes. Delete and GetDescription read
 * the record from the database by id, while GetById searches only the loaded rows. Billing rules
 * are loaded and saved through a separate adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
	public class CostCenters : ListItemBase
    {
        private dsCostCenter _data;
        private readonly IDaCostCenters _adapter;
        
        /// <summary>
        /// Kept outside the table so CancelNewRow can drop it without leaving a row behind;
        /// AddNewRow is the only place it is attached.
        /// </summary>
        private dsCostCenter.CostCentersRow newRow; // row for next add
		private const string CostCenterIdColumnName = "costCenterId";
		private const string CostCenterDescriptionName = "description";

        public override string DisplayMember
		{
			get { return CostCenterDescriptionName; }
        }
        
		public override string ValueMember { get { return CostCenterIdColumnName; } }
        
		protected override string SortBy { get { return CostCenterDescriptionName; } }
        
		internal CostCenters()
            : base(ListType.CostCenters)
        {
            // set data
            _data = new dsCostCenter();
            _adapter = Ioc.Resolve<IDaCostCenters>();
            // setup base class
            _baseTable = _data.CostCenters;
			// Ties this list to the signed-in user's current stock point when it is created.
			StockpointId = TWUser.Instance.CurrentStockpointId;
        }

        public override void CancelNewRow()
        {
            newRow = null;
        }

        public override void Delete(Guid id)
        {
            // Reads a fresh copy into a separate dataset, so the record can be recycled even when
            // it is not in the loaded list.
            dsCostCenter delDs = new dsCostCenter();
            _adapter.FillById(delDs.CostCenters, id);
            if (delDs.CostCenters.Rows.Count == 0)
                throw new Exception("CostCenters can not be found.");

            RecycleBin bin = new RecycleBin();
	        bin.Recycle(delDs.CostCenters[0].costCenterId,
	                    delDs.CostCenters[0].costCenterNumber,
	                    delDs.CostCenters[0].description,
	                    RecordType.CostCenters);

			// re-fill collection without deleted items
			Fill(null, true,ListOptions.Active|ListOptions.NonDeleted|ListOptions.RespectVisibility,true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Searches by primary key among the loaded rows only and returns null when the id is
            // not there.
            dsCostCenter.CostCentersRow row = _data.CostCenters.FindBycostCenterId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsCostCenter ds = new dsCostCenter();
            _adapter.FillById(ds.CostCenters, id);
            if (ds.CostCenters.Rows.Count > 0)
            {
                return ds.CostCenters[0].description;
            }
            else
            {
                // When the id is missing, the error is reported and an empty string is returned
                // instead of an exception being thrown.
                Errors.Submit(new Exception("List Item " + id + " cannot be found"), ErrorCode.Unexpected);
                return string.Empty;
            }
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsCostCenter();
	        // Attaches any earlier pending row first, so at most one row is pending at a time.
	        AddNewRow();
            newRow = _data.CostCenters.NewCostCentersRow();
	        // New cost centers start out active and not deleted.
	        newRow.deleted = false;
            newRow.inactive = false;

            return newRow;
        }

        public override void Update()
        {
			// Must run before HasChanges so that a pending new row is counted and saved.
			AddNewRow();
			bool hasData = _data.HasChanges();
			bool stockpointChanges = OptInChanges;

			if(hasData)
			{	
				Ioc.Resolve<IDaCostCenters>().Update(_data.GetChanges());
			}
			if(stockpointChanges)
			{
				OptIn(ListIds);
                Update("CostCenters", CostCenterIdColumnName);
			}
			// Marks the saved rows as unchanged so the next Update sends only later edits.
			if(_data != null) _data.AcceptChanges();
        }

        /// <summary>
        /// Creates look up dictionary using collection from database and fills the cost centers lookup.
        /// </summary>
        /// <param name="lookUp">Dictionary to be filled with cost center id and cost center description.</param>
        public void UpdateDictionaryLookUp(Dictionary<Guid,string> lookUp)
        {
            if (lookUp == null)
            {
                Debug.Fail("Look up dictionary passed in is null");
            }
            else
            {
                // Clears the dictionary first, so afterwards it holds exactly the rows currently
                // loaded in DataTable. No fresh database read is made.
                lookUp.Clear();
                foreach (DataRow row in DataTable.Rows)
                {
                    Guid? costCenterId = (Guid)row[CostCenterIdColumnName];
                    string description = (string)row[CostCenterDescriptionName];

                    // Check for nulls. Should not be null as per databae
                    if ((costCenterId == null) || (description == null)) 
                        Debug.Fail("Cost center id or cost center description is null");
					else
                        lookUp.Add((Guid)costCenterId, description);
                }
            }
        }

		private void AddNewRow()
		{
			if(newRow != null)
			{
				_data.CostCenters.Rows.Add(newRow);
				newRow = null;
			}
		}

        public dsCostCenterBillingRules GetBillingRules(Guid? costCenterId)
        {
            var adapterBillingRules = Ioc.Resolve<IDaCostCenterBillingRules>();
            var dsBillingRules = new dsCostCenterBillingRules();
            // With a null id no query runs, and an empty billing-rules dataset is returned.
            if (costCenterId.HasValue) adapterBillingRules.FillByCostCenterId(dsBillingRules.CostCenterBillingRules, costCenterId.Value);

            return dsBillingRules;
        }

        public void UpdateRules(dsCostCenterBillingRules ds)
        {
            var adapterBillingRules = Ioc.Resolve<IDaCostCenterBillingRules>();
            // Saves whatever changes the caller has made to a dataset such as the one returned by
            // GetBillingRules.
            adapterBillingRules.Update(ds);
        }
    }
}
