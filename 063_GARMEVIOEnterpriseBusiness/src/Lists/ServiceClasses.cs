/*
 * Keeps a bindable list of service classes in a dsServiceClasses, read and written through an
 * IDaServiceClasses. GetNewRow hands out detached rows, and AddNewRow attaches them before the
 * next new row or save. Update saves changed rows and opt-in state, then accepts all changes.
 * Delete recycles a record and reloads the list, while GetDescription reads one record from the
 * database.
 */
namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using E = GARMEVIO.Enterprise.Models.Common.E;

    #region Classes

    public class ServiceClasses : ListItemBase
    {
        /// <summary>
        /// Used for the single-record reads in Delete and GetDescription. Update resolves its own
        /// instance of the same interface.
        /// </summary>
        private readonly IDaServiceClasses _adapter;

        private dsServiceClasses _data;

        private dsServiceClasses.ServiceClassesRow _newRow;

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "serviceClassId"; }
        }

        protected override string SortBy
        {
            get { return "description"; }
        }

        #endregion

        internal ServiceClasses()
            : base(E.ListType.ServiceClasses)
        {
            this._data = new dsServiceClasses();
            this._adapter = Ioc.Resolve<IDaServiceClasses>();
            this._baseTable = this._data.ServiceClasses;
        }


        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Delete(
            System.Guid id)
        {
            var ds = new dsServiceClasses();

            // The record is fetched by id into a separate dataset, so it need not be in the loaded
            // list. An empty result throws.
            this._adapter.FillByServiceClassId(
                ds.ServiceClasses, 
                id);

            if (ds.ServiceClasses.Rows.Count == 0)
            {
                throw new Exception(
                    "Service class can not be found.");
            }

            var recycle = new RecycleBin();

            // The recycle bin receives the id, service class number and description of the first
            // match. The list is then refilled with data cleared.
            recycle.Recycle(
                ds.ServiceClasses[0].serviceClassId, 
                ds.ServiceClasses[0].serviceClassNumber, 
                ds.ServiceClasses[0].description, 
                E.RecordType.ServiceClasses);

            //Refill the list
            this.Fill(
                null, 
                true, ListOptions.Active | 
                ListOptions.NonDeleted | 
                ListOptions.RespectVisibility);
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
            dsServiceClasses.ServiceClassesRow row = this._data.ServiceClasses.FindByserviceClassId(id);

            return row;
        }
        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsServiceClasses();

            this._adapter.FillByServiceClassId(
                ds.ServiceClasses, 
                id);
            if (ds.ServiceClasses.Rows.Count > 0)
            {
                return ds.ServiceClasses[0].description;
            }

            // A missing id throws instead of returning an empty description.
            throw new
                Exception("List Item " + id + " cannot be found");
        }
        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsServiceClasses();
            }

            // A row still pending is committed to the table first, so it is not lost when a new
            // row is made.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.ServiceClasses.NewServiceClassesRow();

            return this._newRow;
        }

        public override void Update()
        {
            this.AddNewRow();

            // The flags are captured before any save, and the attached pending row counts as a
            // change.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<IDaServiceClasses>();

                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                // OptIn applies ListIds, then opt-in state is saved for ServiceClasses keyed by
                // serviceClassId.
                this.Update("ServiceClasses", "serviceClassId");
            }

            if (this._data != null)
            {
                // Marks all rows unchanged after saving, so they are not sent twice.
                this._data.AcceptChanges();
            }
        }

        private void AddNewRow()
        {

            // The row is added and the field is cleared, so one row is never added twice.
            if (this._newRow != null)
            {
                //1. Add the row back to the datatable.
                this._data.ServiceClasses.Rows.Add(this._newRow);

                this._newRow = null;
            }
        }
    }
}
