/*
 * Manages the unit-of-measure list in one typed dataset whose Uom table backs the base class,
 * displayed and sorted by description. New rows wait in _newRow, and AddNewRow moves one into the
 * table only after its uomId is set, so a row without an id stays pending. Update saves changed
 * rows, applies opt-in changes for the Uom table and accepts the result.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class UnitsOfMeasure : ListItemBase
    {
        readonly IDaUom _adapter;
        dsUnitsOfMeasure _data;
        dsUnitsOfMeasure.UomRow _newRow;

        internal UnitsOfMeasure()
            : base(ListType.UnitsOfMeasure)
        {
            _data = new dsUnitsOfMeasure();
            _adapter = Ioc.Resolve<IDaUom>();
            _baseTable = _data.Uom;
        }

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "uomId"; }
        }
        protected override string SortBy
        {
            get { return "description"; }
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Delete(Guid id)
        {
            dsUnitsOfMeasure ds = new dsUnitsOfMeasure();
            // Read by id into a throwaway dataset; a missing unit raises before the recycle bin is
            // called.
            _adapter.FillByUomId(ds.Uom, id);
            if (ds.Uom.Rows.Count == 0)
                throw new Exception("UOM can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.Uom[0].uomId, ds.Uom[0].uomNumber, ds.Uom[0].description, RecordType.UnitsOfMeasure);
            // Reloads the list once the unit is recycled.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Looks only among the loaded units and returns null when the id is absent.
            dsUnitsOfMeasure.UomRow row = _data.Uom.FindByuomId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsUnitsOfMeasure ds = new dsUnitsOfMeasure();
            _adapter.FillByUomId(ds.Uom, id);
            if (ds.Uom.Rows.Count > 0)
                return ds.Uom[0].description;
            throw new Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsUnitsOfMeasure();
            // Flushes an earlier pending row that already has a uomId before creating the next
            // one.
            AddNewRow();
            _newRow = _data.Uom.NewUomRow();
            return _newRow;
        }

        public override void Update()
        {
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            if (hasChanges)
                Ioc.Resolve<IDaUom>().Update(_data.GetChanges());

            if (optin)
            {
                OptIn(ListIds);
                Update("Uom", "uomId");
            }
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            // FindByuomId shows that uomId is the table key, so a row whose uomId is still null is
            // not added and stays in _newRow for a later call.
            if (_newRow != null && !_newRow.IsNull("uomId"))
            {
                _data.Uom.Rows.Add(_newRow);
                _newRow = null;
            }
        }
    }
}
