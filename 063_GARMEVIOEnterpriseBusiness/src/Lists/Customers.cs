/*
 * Keeps the customer list in one typed dataset, exposed to the base class through _baseTable and
 * saved in Update. New rows wait in _newRow until the next GetNewRow or Update adds them to the
 * table. GetById searches only the loaded rows, while Delete and GetDescription read the customer
 * fresh from the database.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class Customers : ListItemBase
    {
        readonly IDaCustomers _adapter;
        dsCustomer _data;
        /// <summary>
        /// Row handed out by GetNewRow and not yet in the table; CancelNewRow simply drops it.
        /// </summary>
        dsCustomer.CustomersRow _newRow;

        internal Customers()
            : base(ListType.Customers)
        {
            _data = new dsCustomer();
            _adapter = Ioc.Resolve<IDaCustomers>();
            _baseTable = _data.Customers;
        }

        public override string DisplayMember
        {
            get { return "name"; }
        }

        public override string ValueMember
        {
            get { return "customerId"; }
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
            dsCustomer ds = new dsCustomer();
            // Reads the customer directly, so the delete works even when it is not in the loaded
            // list; with no row it throws.
            _adapter.FillByCustomerId(ds.Customers, id);
            if (ds.Customers.Rows.Count == 0)
                throw new Exception("Customers can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.Customers[0].customerId, ds.Customers[0].customerNumber, ds.Customers[0].name, RecordType.Customers);
            // Refills the loaded list once the customer has been passed to the recycle bin.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            dsCustomer.CustomersRow row = _data.Customers.FindBycustomerId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsCustomer ds = new dsCustomer();
            _adapter.FillByCustomerId(ds.Customers, id);
            if (ds.Customers.Rows.Count > 0)
                return ds.Customers[0].name;
            // An unknown id raises instead of returning an empty name.
            throw new Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsCustomer();
            // Adds any previously pending row first, so two GetNewRow calls in a row keep both
            // records.
            AddNewRow();
            _newRow = _data.Customers.NewCustomersRow();
            return _newRow;
        }

        public override void Update()
        {
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            // Only the changed rows are sent, through a freshly resolved adapter.
            if (hasChanges)
                Ioc.Resolve<IDaCustomers>().Update(_data.GetChanges());

            if (optin)
            {
                OptIn(ListIds);
                Update("Customers", "customerId");
            }
            // Accepting afterwards clears the row states, so the same changes are not saved twice.
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.Customers.Rows.Add(_newRow);
                _newRow = null;
            }
        }
    }
}
