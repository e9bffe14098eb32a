/*
 * Keeps a bindable list of contractors, displayed and sorted by name, in a dsContractors filled
 * through an IDaContractors. GetNewRow creates detached rows, and AddNewRow attaches them when the
 * next row is requested or Update runs. Update then saves changed rows and opt-in changes before
 * accepting them. Delete and GetDescription read single contractors from the database instead of
 * the loaded list.
 */
namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using E = GARMEVIO.Enterprise.Models.Common.E;

    #region Classes

    public class Contractors : ListItemBase
    {
        #region Private Variables

        private dsContractors _data;

        /// <summary>
        /// One constant serves two purposes: it finds the table by name in AddNewRow, and it names
        /// the table for the opt-in save in Update.
        /// </summary>
        private const string tableName = "Contractors";

        private readonly IDaContractors _adapter;

        /// <summary>
        /// Holds the detached row from GetNewRow until AddNewRow adds it to the table. CancelNewRow
        /// clears it without adding.
        /// </summary>
        private dsContractors.ContractorsRow newRow;

        #endregion

        public override string DisplayMember
        {
            get { return "name"; }
        }

        public override string ValueMember
        {
            get { return "contractorId"; }
        }

        protected override string SortBy
        {
            get { return "name"; }
        }

        #endregion

        internal Contractors()
            : base(E.ListType.Contractors)
        {
            this._data = new dsContractors();
            this._adapter = Ioc.Resolve<IDaContractors>();
            this._baseTable = this._data.Contractors;
        }

        private void AddNewRow()
        {

            // With no pending row nothing happens. Otherwise the row is added once and the field
            // is cleared.
            if (this.newRow != null)
            {
                //1. Add the row back to the datatable.
                this._data.Tables[tableName].Rows.Add(this.newRow);

                this.newRow = null;
            }
        }

        public override DataRow GetById(
            System.Guid id)
        {
            if (this._data == null)
            {
                throw new Exception(
                    "No collection currently exists.");
            }

            // Only loaded rows are searched, so an id not yet filled gives null.
            dsContractors.ContractorsRow row = this._data.Contractors.FindBycontractorId(id);

            return row;
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsContractors();
            }

            // A previously pending row is committed to the table before it is replaced by a new
            // one.
            this.AddNewRow();

            //Create the new row.
            this.newRow = this._data.Contractors.NewContractorsRow();

            return this.newRow;
        }

        public override void CancelNewRow()
        {
            this.newRow = null;
        }

        public override void Update()
        {
            this.AddNewRow();

            // Attaching the pending row first lets HasChanges see it. Both flags are read before
            // any save.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<IDaContractors>();

                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                // OptIn applies the current ListIds, then opt-in state is saved for the
                // Contractors table keyed by contractorId.
                this.Update(Contractors.tableName, "contractorId");
            }

            if (this._data != null)
            {
                // Accepting changes after the saves stops the same rows from being sent by the
                // next Update.
                this._data.AcceptChanges();
            }
        }

        public override void Delete(
            System.Guid id)
        {
            //select the entity we need to delete for the recycle bin.
            var ds = new dsContractors();

            // A fresh dataset queried by id is used, so the contractor need not be in the loaded
            // list. An empty result throws.
            this._adapter.FillByContractorId(
                ds.Contractors, 
                id);

            if (ds.Contractors.Rows.Count == 0)
            {
                throw new Exception(
                    "Contractor can not be found.");
            }

            var recycle = new RecycleBin();

            // The recycle bin receives the id, contractor number and name of the first match. The
            // list is then refilled with cleared data.
            recycle.Recycle(
                ds.Contractors[0].contractorId, 
                ds.Contractors[0].contractorNumber, 
                ds.Contractors[0].name, 
                E.RecordType.Contractors);

            //Refill the list
            this.Fill(
                null, 
                true,
                ListOptions.Active | 
                ListOptions.NonDeleted | 
                ListOptions.RespectVisibility);
        }


        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsContractors();

            this._adapter.FillByContractorId(ds.Contractors, id);
            if (ds.Contractors.Rows.Count > 0)
            {
                // The name column is the description here, matching DisplayMember. A missing id
                // throws.
                return ds.Contractors[0].name;
            }

            throw new
                    Exception("List Item " + id + " cannot be found");
        }
    }
}
