/*
 * Keeps a bindable list of item classes in a dsItemClass, read and saved through an
 * IItemClassesReader. GetNewRow hands out detached rows, and AddNewRow attaches them at the next
 * GetNewRow or Update. Update then saves changed rows and opt-in changes before accepting them.
 * Delete and GetDescription query single records by id instead of using the loaded list.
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

    public class ItemClasses : ListItemBase
    {
        /// <summary>
        /// Even with this name, the adapter type is used for updates as well: Update resolves
        /// another instance of it to save changes.
        /// </summary>
        private readonly IItemClassesReader _adapter;

        private dsItemClass _data;

        private dsItemClass.ItemClassesRow _newRow;

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "itemClassId"; }
        }

        protected override string SortBy
        {
            get { return "description"; }
        }

        #endregion

        internal ItemClasses()
            : base(E.ListType.ItemClasses)
        {
            this._data = new dsItemClass();
            this._adapter = Ioc.Resolve<IItemClassesReader>();
            this._baseTable = this._data.ItemClasses;
        }

        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Delete(
            System.Guid id)
        {
            var ds = new dsItemClass();

            // The record is looked up in a new dataset by id, and an empty result throws before
            // anything is recycled.
            this._adapter.FillByItemClassId(
                ds.ItemClasses, 
                id);

            if (ds.ItemClasses.Rows.Count == 0)
            {
                throw new Exception(
                    "ItemClasses can not be found.");
            }

            var recycle = new RecycleBin();

            // The first match's id, class number and description go to the recycle bin as a
            // Classes record. The list is then reloaded with cleared data.
            recycle.Recycle(
                ds.ItemClasses[0].itemClassId, 
                ds.ItemClasses[0].classNumber, 
                ds.ItemClasses[0].description, 
                E.RecordType.Classes);

            //Refill the list
            this.Fill(
                null, 
                true, 
                ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility);
        }

        public override DataRow GetById(
            Guid id)
        {
            if (this._data == null)
            {
                throw new Exception(
                    "No collection currently exists.");
            }

            // Only rows already loaded are searched, so an id not yet filled returns null.
            dsItemClass.ItemClassesRow row = this._data.ItemClasses.FindByitemClassId(
                id);

            return row;
        }

        public override string GetDescription(
            Guid id)
        {
            var ds = new dsItemClass();

            this._adapter.FillByItemClassId(ds.ItemClasses, id);
            if (ds.ItemClasses.Rows.Count > 0)
            {
                return ds.ItemClasses[0].description;
            }

            // A missing id throws, so callers must be ready for an exception rather than an empty
            // string.
            throw new
                Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsItemClass();
            }

            // Any row still pending is added to the table first, so calling GetNewRow twice keeps
            // both rows.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.ItemClasses.NewItemClassesRow();

            return this._newRow;
        }

        public override void Update()
        {
            this.AddNewRow();

            // The pending row is attached above so it is counted. Both flags are read before
            // either save runs.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<IItemClassesReader>();

                // Only the changed rows from GetChanges are sent to the adapter.
                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                // OptIn has recorded ListIds; here opt-in state is saved for the ItemClasses table
                // keyed by itemClassId.
                this.Update("ItemClasses", "itemClassId");
            }

            if (this._data != null)
            {
                // Marks all rows unchanged so the next Update does not resend them.
                this._data.AcceptChanges();
            }
        }

        private void AddNewRow()
        {

            // The pending row is added only once, because the field is cleared right after.
            if (this._newRow != null)
            {
                //1. Add the row back to the datatable.
                this._data.ItemClasses.Rows.Add(this._newRow);

                this._newRow = null;
            }
        }
    }
}
