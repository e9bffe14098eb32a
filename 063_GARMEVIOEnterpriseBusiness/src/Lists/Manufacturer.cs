/*
 * Manages the manufacturer list: one typed dataset backs the base class table, new rows wait in
 * _newRow until GetNewRow or Update adds them, and Update saves only changed rows before accepting
 * them. Besides list upkeep, it forwards image save, image delete and image URL requests, plus
 * single-value reads of name and data source id, straight to the adapter without touching the
 * loaded rows.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class Manufacturer : ListItemBase
    {
        readonly IManufacturersAdapter _adapter;
        dsManufacturer _data;
        /// <summary>
        /// Pending row from GetNewRow; AddNewRow moves it into the table and clears it.
        /// </summary>
        dsManufacturer.ManufacturersRow _newRow;

        internal Manufacturer()
            : base(ListType.Manufacturers)
        {
            _data = new dsManufacturer();
            _adapter = Ioc.Resolve<IManufacturersAdapter>();
            _baseTable = _data.Manufacturers;
        }

        public override string DisplayMember
        {
            get { return "name"; }
        }

        public override string ValueMember
        {
            get { return "manufacturerId"; }
        }

        protected override string SortBy
        {
            get { return "name"; }
        }

        public override void CancelNewRow()
        {
            _newRow = null;
        }

        public override void Delete(Guid id)
        {
            dsManufacturer ds = new dsManufacturer();
            // Fresh read by id, independent of what is loaded; a missing manufacturer throws
            // before anything is recycled.
            _adapter.FillByManufacturerId(ds.Manufacturers, id);
            if (ds.Manufacturers.Rows.Count == 0)
                throw new Exception("Manufacturers can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.Manufacturers[0].manufacturerId, ds.Manufacturers[0].manufacturerNumber, ds.Manufacturers[0].name, RecordType.Manufacturers);
            // Reloads the list after recycling, with the active, non-deleted and visibility
            // options.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }
        /// <summary>
        /// Returns the adapter's value as is, which may be null.
        /// </summary>
        public System.Guid? GetDataSourceId(System.Guid manufacturerId)
        {
            return _adapter.GetDataSourceId(manufacturerId);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Tries the loaded rows first and reads the database only when the id is not among
            // them.
            dsManufacturer.ManufacturersRow row = _data.Manufacturers.FindBymanufacturerId(id);
            if (row == null)
            {
                dsManufacturer ds = new dsManufacturer();
                _adapter.FillByManufacturerId(ds.Manufacturers, id);
                return ds.Manufacturers[0];
            }
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsManufacturer ds = new dsManufacturer();
            _adapter.FillByManufacturerId(ds.Manufacturers, id);
            if (ds.Manufacturers.Rows.Count > 0)
                return ds.Manufacturers[0].name;
            throw new Exception("List Item " + id + " cannot be found");
        }

        public string GetName(Guid manufId)
        {
            return _adapter.GetName(manufId);
        }


        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsManufacturer();
            // Flushes a row still pending from an earlier call before creating the next one.
            AddNewRow();
            _newRow = _data.Manufacturers.NewManufacturersRow();
            return _newRow;
        }

        public override void Update()
        {
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            if (hasChanges)
            {
                // Merge copies the changed rows, with their row states, into a new dsManufacturer,
                // so the adapter receives that typed dataset holding only the changes.
                var newChanges = new dsManufacturer();
                newChanges.Merge(_data.GetChanges());
                _adapter.Update(newChanges);
            }

            if (optin)
            {
                // With opt-in changes pending, the opted-in list ids are applied and the base
                // Update runs for the Manufacturers table keyed on manufacturerId.
                OptIn(ListIds);
                Update("Manufacturers", "manufacturerId");
            }
            // Accepting after the save marks the rows unchanged, so a second Update sends nothing.
            if (_data != null) _data.AcceptChanges();
        }

        /// <summary>
        /// The image is keyed by organisation id and manufacturer id and stored through the
        /// adapter, not in the dataset.
        /// </summary>
        public void SaveManufacturerImage(string orgId, System.Guid id, byte[] image)
        {
            _adapter.SaveManufacturerImage(orgId, id, image);
        }

        public void DeleteManufacturerImage(string orgId, System.Guid id)
        {
            _adapter.DeleteManufacturerImage(orgId, id);
        }

        public System.Uri GetManufacturerImageUrl(string orgId, System.Guid id)
        {
            return _adapter.GetManufacturerImageUrl(orgId, id);
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.Manufacturers.Rows.Add(_newRow);
                _newRow = null;
            }
        }
    }
}
