/*
 * Keeps a bindable list of locations, stored as TWEntities rows whose entityType is "L", in a
 * dsEntityView read through an IDaTWEntities. Fill always appends the entity-type condition to the
 * caller's criteria. Update saves row changes and opt-in changes, and both opt-in saves carry the
 * same type string. New rows are created detached and attached at the next GetNewRow or Update.
 * The protected constructor lets derived lists reuse this setup with another list type.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Business.Lists
{
    using System.Data;

    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using E = GARMEVIO.Enterprise.Models.Common.E;


    public class Locations : ListItemBase
    {
        #region Constructors

        internal Locations()
            : this(E.ListType.Locations)
        {

        }

        /// <summary>
        /// The dataset is created before its TWEntities table is set as the base table. The
        /// stockpoint is taken from the current user when the list is built.
        /// </summary>
        protected Locations(E.ListType listType)
            : base(listType)
        {
            //Create our dataset first.
            this._data = new dsEntityView();

            this._adapter = Ioc.Resolve<IDaTWEntities>();

            this._baseTable = _data.TWEntities;

            this.StockpointId = TWUser.Instance.CurrentStockpointId;
        }

        #endregion

        #region Managed Properties

        public override string DisplayMember
        {
            get
            {
                //This is the column name to display in your dataset
                return "description";
            }
        }

        public override string ValueMember
        {
            get
            {
                //return the primary key of the table.
                return "twEntityId";
            }
        }
        protected override string SortBy
        {
            get
            {
                //what column to sort the data.
                return "description";
            }
        }

        #endregion

        #region Private Variables

        private dsEntityView _data;

        private dsEntityView.TWEntitiesRow _newRow;

        /// <summary>
        /// This value is matched against entityType in Fill and passed to the opt-in save in
        /// Update.
        /// </summary>
        const string LocationEntityTypeString = "L";

        private readonly IDaTWEntities _adapter;

        #endregion

        #region Public Methods

        public override DataRow GetById(
            Guid id)
        {
            //Find the row by the pkId.
            if (this._data == null)
            {
                throw new Exception(
                    "No collection currently exists.");
            }

            dsEntityView.TWEntitiesRow row = this._data.TWEntities.FindBytwEntityId(
                id);

            // If the id is not among the loaded rows, a query by id fills a new dataset and its
            // first row is returned.
            if (row == null)
            {
                var ds = new dsEntityView();
                this._adapter.FillByTWEntityId(
                                        ds.TWEntities,
                                        id);

                return ds.TWEntities[0];
            }
            return row;
        }

        public override void Fill(
                    string criteria,
                    bool clearData,
                    ListOptions options,
                    bool useCache = true)
        {
            // Combines the caller's criteria with the type condition. Criteria "x = 1" becomes "x
            // = 1 AND  <table>.entityType = 'L' ". Null or empty criteria gives just "
            // <table>.entityType = 'L' ", because formatting a null adds nothing.
            string newCriteria = string.Format("{0}{1}{2}",
            criteria, !string.IsNullOrEmpty(criteria) ? " AND " : null,
                string.Format(" {0}.entityType = '{1}' ", this.DataTable.TableName, LocationEntityTypeString));

            base.Fill(newCriteria, clearData, options, useCache);
        }

        /// <summary>
        /// The base is disposed first. The pending row is then dropped and the dataset disposed, so
        /// the list cannot be used afterwards.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            this._newRow = null;

            this._data.Dispose();
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsEntityView();
            }

            // A row still pending from an earlier call is added to the table before a new one is
            // made.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.TWEntities.NewTWEntitiesRow();

            return this._newRow;
        }

        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Update()
        {
            AddNewRow();

            // The pending row was attached above, so this check includes it.
            if (this._data.HasChanges())
            {
                // Changed rows are saved through an IDaEntities resolved here, while reads go
                // through the IDaTWEntities field.
                var adapter = Ioc.Resolve<IDaEntities>();

                adapter.Update(_data.GetChanges());
            }

            if (this.OptInChanges)
            {
                this.OptIn(ListIds);

                // After OptIn applies ListIds, opt-in state is saved for TWEntities keyed by
                // twEntityId and limited by the location type string.
                this.Update("TWEntities", "twEntityId", LocationEntityTypeString);
            }

            if (this._data != null)
            {
                // Accepting changes after the saves keeps a later Update from sending the same
                // rows.
                this._data.AcceptChanges();
            }
        }


        public override void Delete(
            System.Guid id)
        {
            //select the entity we need to delete for the recycle bin.
            var ds = new dsEntityView();

            // The record is looked up by id in a fresh dataset. No row throws; otherwise its id,
            // entity number and description are recycled as a location, and the list is refilled
            // through the filtered Fill.
            _adapter.FillByTWEntityId(
                ds.TWEntities,
                id);

            if (ds.TWEntities.Rows.Count == 0)
            {
                throw new Exception(
                    "TWEntities can not be found.");
            }

            var recycle = new RecycleBin();

            recycle.Recycle(
                ds.TWEntities[0].twEntityId,
                ds.TWEntities[0].entityNumber,
                ds.TWEntities[0].description,
                E.RecordType.Locations);

            //Refill the list
            this.Fill(
                null,
                true,
                ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
        }

        #endregion

        #region Private Methods

        private void AddNewRow()
        {

            // Without a pending row there is nothing to attach.
            if (this._newRow == null)
            {
                return;
            }

            //1. Add the row back to the datatable.
            this._data.TWEntities.Rows.Add(this._newRow);

            this._newRow = null;

        }

        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsEntityView();

            _adapter.FillByTWEntityId(
                ds.TWEntities,
                id);
            // The description comes from a database read by id, not from the loaded list. A
            // missing id throws.
            if (ds.TWEntities.Rows.Count > 0)
            {
                return ds.TWEntities[0].description;
            }

            throw new
                    Exception("List Item " + id + " cannot be found");
        }

        #endregion
    }
}
