/*
 * Keeps a bindable list of vendors, displayed and sorted by name, in a dsVendor filled through an
 * IDaVendors. GetNewRow hands out detached rows, and AddNewRow attaches them at the next GetNewRow
 * or Update. Update saves changed rows and opt-in state, then accepts the changes. Delete and
 * GetDescription read one vendor by id from the database.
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

    public class Vendors : ListItemBase
    {
        private readonly IDaVendors _adapter;

        private dsVendor _data;

        private dsVendor.VendorsRow _newRow;

        public override string DisplayMember
        {
            get { return "name"; }
        }

        public override string ValueMember
        {
            get { return "vendorId"; }
        }

        protected override string SortBy
        {
            get { return "name"; }
        }

        #endregion

        internal Vendors()
            : base(E.ListType.Vendors)
        {
            this._data = new dsVendor();
            this._adapter = Ioc.Resolve<IDaVendors>();
            this._baseTable = this._data.Vendors;
        }

        public override void CancelNewRow()
        {
            this._newRow = null;
        }

        public override void Delete(
            System.Guid id)
        {
            var ds = new dsVendor();

            // A new dataset is filled by id, so the vendor need not be loaded. No row throws
            // before anything is recycled.
            this._adapter.FillByVendorId(
                ds.Vendors, 
                id);

            if (ds.Vendors.Rows.Count == 0)
            {
                throw new Exception(
                    "Vendors can not be found.");
            }

            var recycle = new RecycleBin();

            // The recycle bin receives the id, vendor number and name of the first match. The list
            // is then refilled with cleared data, showing active, non-deleted, visible vendors.
            recycle.Recycle(
                ds.Vendors[0].vendorId, 
                ds.Vendors[0].vendorNumber, 
                ds.Vendors[0].name, 
                E.RecordType.Vendors);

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

            // Only rows already in the list are searched, so an unloaded id returns null.
            dsVendor.VendorsRow row = this._data.Vendors.FindByvendorId(id);

            return row;
        }

        public override string GetDescription(
            System.Guid id)
        {
            var ds = new dsVendor();

            this._adapter.FillByVendorId(ds.Vendors, id);
            if (ds.Vendors.Rows.Count > 0)
            {
                // The name column serves as the description, matching DisplayMember. A missing id
                // throws.
                return ds.Vendors[0].name;
            }

            throw new
                Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (this._data == null)
            {
                this._data = new dsVendor();
            }

            // Any pending row is attached before a new detached row replaces it.
            this.AddNewRow();

            //Create the new row.
            this._newRow = this._data.Vendors.NewVendorsRow();

            return this._newRow;
        }

        public override void Update()
        {
            this.AddNewRow();

            // The pending row is attached above so it is counted. Both flags are read before
            // either save.
            bool hasChanges = this._data.HasChanges();
            bool hasOptIn = this.OptInChanges;

            if (hasChanges)
            {
                var adapter = Ioc.Resolve<IDaVendors>();

                adapter.Update(this._data.GetChanges());
            }

            if (hasOptIn)
            {
                this.OptIn(this.ListIds);

                // OptIn applies ListIds, then opt-in state is saved for the Vendors table keyed by
                // vendorId.
                this.Update("Vendors", "vendorId");
            }

            if (this._data != null)
            {
                // Accepting changes after the saves keeps the next Update from resending these
                // rows.
                this._data.AcceptChanges();
            }
        }

        private void AddNewRow()
        {

            // Only a pending row is added, and clearing the field afterwards stops a second add.
            if (this._newRow != null)
            {
                //1. Add the row back to the datatable.
                this._data.Vendors.Rows.Add(this._newRow);

                this._newRow = null;
            }
        }
    }
}
