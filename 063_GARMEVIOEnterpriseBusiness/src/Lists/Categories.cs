/*
 * Keeps a bindable list of master categories for one category type, loaded and saved through an
 * ICategoriesAdapter taken from the container. Subclasses choose the type through TypeStr. Fill
 * turns that value into a filter, and Update passes it on to the opt-in save. GetNewRow hands out
 * detached rows, and AddNewRow attaches them to MasterCategories at the start of the next
 * GetNewRow or Update. Delete moves a record to the recycle bin and reloads the list, while
 * GetById and GetDescription query single rows through the adapter.
 */
namespace GARMEVIO.Enterprise.Business.Lists
{
    using System;
    using System.Data;

    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using E = GARMEVIO.Enterprise.Models.Common.E;

    #region Classes

    public abstract class Categories : ListItemBase
    {
        #region Constructors

        /// <summary>
        /// Callers must pass a dsMasterCategories. Its MasterCategories table becomes the base
        /// table that the base class fills and binds. Any other DataSet type throws before that
        /// wiring is done.
        /// </summary>
        protected Categories(DataSet data, E.ListType listType)
            : base(listType)
        {
            this._adapter = Ioc.Resolve<ICategoriesAdapter>();

            if (data is dsMasterCategories)
            {
                this._data = (dsMasterCategories)data;

                this._baseTable = this._data.MasterCategories;
            }
            else
            {
                throw new Exception("Can not convert to dsMasterCategories");
            }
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
                return "masterCategoryId";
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

        /// <summary>
        /// This value is matched against the type column. A non-empty value filters Fill and goes
        /// to the opt-in Update; null or empty leaves Fill's criteria as given.
        /// </summary>
        protected abstract string TypeStr { get; }

        #endregion

        #region Private Variables

        private readonly ICategoriesAdapter _adapter;

        private dsMasterCategories _data;

        /// <summary>
        /// Holds the detached row from GetNewRow. The row is not in the table until AddNewRow adds
        /// it, and CancelNewRow discards it by clearing this field.
        /// </summary>
        private dsMasterCategories.MasterCategoriesRow _newRow;

        #endregion

        #region Public Methods

        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Delete(
            System.Guid id)
        {
            //select the entity we need to delete for the recycle bin.
            var ds = new dsMasterCategories();

            // The record is looked up in a fresh dataset, not in the loaded list, so a record that
            // is not currently shown can still be deleted. Zero rows means the id is unknown.
            this._adapter.FillByCategoryId(
                ds.MasterCategories,
                id);

            if (ds.MasterCategories.Rows.Count == 0)
            {
                throw new Exception(
                    "Category can not be found.");
            }

            var recycle = new RecycleBin();

            // The recycle bin receives the id, category number and description of the first match.
            // The list is then reloaded with cleared data through this class's Fill, so the type
            // filter still applies.
            recycle.Recycle(
                ds.MasterCategories[0].masterCategoryId,
                ds.MasterCategories[0].categoryNumber,
                ds.MasterCategories[0].description,
                E.RecordType.Categories);

            //Refill the list
            this.Fill(
                null,
                true,
                ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
        }

        public override DataRow GetById(
            Guid id)
        {
            //Find the row by the pkId.
            if (this._data == null)
            {
                throw new
                        Exception("No collection currently exists.");
            }

            dsMasterCategories.MasterCategoriesRow row = this._data.MasterCategories.FindBymasterCategoryId(
                id);

            // If the id is not among the loaded rows, a separate query by id runs and its first
            // row is returned. That row belongs to a new dataset, not to this list.
            if (row == null)
            {
                var ds = new dsMasterCategories();

                this._adapter.FillByCategoryId(
                    ds.MasterCategories,
                    id);

                return ds.MasterCategories[0];
            }
            return row;
        }

        public override void Fill(
            string criteria,
            bool cleardata,
            ListOptions options,
            bool useCache = true)
        {
            // When TypeStr is set, the caller's criteria is replaced rather than combined. For
            // TypeStr 'A' the criteria becomes " <table>.type = 'A' ", using the name of the
            // list's DataTable.
            if (!string.IsNullOrEmpty(this.TypeStr))
            {
                criteria = " " + this.DataTable.TableName + ".type = '" +
                           this.TypeStr + "' ";
            }
            base.Fill(criteria, cleardata, options, useCache);
        }

        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsMasterCategories();

            this._adapter.FillByCategoryId(
                ds.MasterCategories,
                id);
            if (ds.MasterCategories.Rows.Count > 0)
            {
                return ds.MasterCategories[0].description;
            }

            //Here instead of throwing an exception, just create a new Exception.
            //that way it will not go to the top of the enterprise form.
            System.Diagnostics.Debug.Fail("List Item " + id +
                                          " cannot be found");
            // A missing id is reported through Errors.Submit and answered with an empty string, so
            // callers get no exception. Debug.Fail only stops debug builds.
            Errors.Submit(new Exception("List Item " + id + " cannot be found"));
            return string.Empty;
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsMasterCategories();
            }

            // Any row still pending from an earlier call is attached before it is replaced, so two
            // GetNewRow calls in a row keep both rows.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.MasterCategories.NewMasterCategoriesRow();

            return this._newRow;
        }

        public override void Update()
        {
            this.AddNewRow();

            // Both flags are read before anything is saved. The opt-in step therefore runs even
            // when no rows changed.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<ICategoriesAdapter>();

                // GetChanges sends only the added, modified and deleted rows. The pending row is
                // already attached at this point, so it is included.
                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                this.Update("MasterCategories", "masterCategoryId", this.TypeStr);
            }

            if (this._data != null)
            {
                // All rows are marked unchanged after saving, so the next Update does not send
                // them again.
                this._data.AcceptChanges();
            }
        }

        #endregion

        #region Private Methods

        private void AddNewRow()
        {
            if (this._newRow == null)
            {
                return;
            }

            //1. Add the row back to the datatable.
            this._data.MasterCategories.Rows.Add(this._newRow);

            this._newRow = null;
        }

        #endregion
    }

    #endregion
}
