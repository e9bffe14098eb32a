/*
 * Manages the cost-code list in one typed dataset whose CostCodes table backs the base class
 * through _baseTable, with reads going through an adapter resolved in the constructor. A row from
 * GetNewRow stays pending in newRow until the next GetNewRow or Update adds it to the table, and
 * CancelNewRow drops it. GetByCostCenterId replaces the dataset, so later GetById and Update calls
 * work on that narrower set.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CostCodes : ListItemBase
    {
        /// <summary>
        /// Resolved once in the constructor and used for reads; Update resolves its own adapter
        /// instance for the save.
        /// </summary>
        readonly IDaCostCodes _adapter;
        dsCostCode _data;
        /// <summary>
        /// Row created by GetNewRow but not yet in the table; null when nothing is pending.
        /// </summary>
        dsCostCode.CostCodesRow newRow;

        internal CostCodes()
            : base(ListType.CostCodes)
        {
            _data = new dsCostCode();
            _adapter = Ioc.Resolve<IDaCostCodes>();
            // Points the base class at the table being loaded and saved, so it must be reset
            // whenever _data is replaced.
            _baseTable = _data.CostCodes;
        }

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "costCodeId"; }
        }
        protected override string SortBy
        {
            get { return "description"; }
        }

        public int GetCountOfCostCodesperCostCenter(Guid costCenterId)
        {
            return _adapter.GetCountOfCostCodesperCostCenter(costCenterId);
        }

        public int FillByCostCenterIdAndStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _adapter.FillByCostCenterIdAndStockpointIdAndDefaultCostCodeId(dataTable, costCenterId, stockpointId, defaultCostCodeId);
        }

        public int FillByStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable, Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _adapter.FillByStockpointIdAndDefaultCostCodeId(dataTable, stockpointId, defaultCostCodeId);
        }

        public override void Delete(Guid id)
        {
            dsCostCode ds = new dsCostCode();
            // Loads the record into a throwaway dataset so the loaded list is untouched; an
            // unknown id raises instead of recycling nothing.
            _adapter.FillById(ds.CostCodes, id);
            if (ds.CostCodes.Rows.Count == 0)
                throw new Exception("CostCodes can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.CostCodes[0].costCodeId, ds.CostCodes[0].costCodeNumber, ds.CostCodes[0].description, RecordType.CostCodes);
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Looks only in the rows currently loaded; an id outside them yields null, not a
            // database read.
            dsCostCode.CostCodesRow row = _data.CostCodes.FindBycostCodeId(id);
            return row;
        }

        public void GetByCostCenterId(Guid costCenterId)
        {
            var user = TWUser.Instance;
            // The dataset is replaced rather than cleared, so _baseTable and the pending row are
            // reset with it; otherwise the base class and AddNewRow would keep using the old
            // table.
            _data = new dsCostCode();
            _baseTable = _data.CostCodes;
            newRow = null;
            _adapter.FillByCostCenterIdAndStockpointId(_data.CostCodes, costCenterId, user.CurrentStockpointId);
        }

        public override string GetDescription(Guid id)
        {
            var dt = _adapter.GetDataById(id);
            // Returns an empty string when the id has no row.
            return (dt.Rows.Count > 0 ? dt.FindBycostCodeId(id).description : string.Empty);
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsCostCode();
            AddNewRow();
            newRow = _data.CostCodes.NewCostCodesRow();
            return newRow;
        }

        public override void CancelNewRow()
        {
            newRow = null;
        }

        public override void Update()
        {
            // Adds the pending row first so that HasChanges sees it as an insert.
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            
            if (hasChanges)
                Ioc.Resolve<IDaCostCodes>().Update(_data.GetChanges());

            if (optin)
            {
                OptIn(ListIds);
                Update("CostCodes", "costCodeId");
            }
            // Marks every row unchanged so the next Update does not send the same changes again.
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            if (newRow != null)
            {
                _data.CostCodes.Rows.Add(newRow);
                newRow = null;
            }
        }
    }
}
