/*
 * Holds the shipping-method list in one typed dataset that the base class sees as _baseTable,
 * displayed and sorted by description and valued by shippingMethodId. New rows stay pending until
 * the next GetNewRow or Update adds them; Update then saves only changed rows, applies opt-in
 * changes and accepts the rest. Delete and GetDescription read the database by id rather than the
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
    public class ShippingMethods : ListItemBase
    {
        readonly IDaShippingMethods _adapter;
        dsShippingMethod _data;
        /// <summary>
        /// Pending row from GetNewRow; null once it has been added or cancelled.
        /// </summary>
        dsShippingMethod.ShippingMethodsRow _newRow;

        internal ShippingMethods()
            : base(ListType.ShippingMethods)
        {
            _data = new dsShippingMethod();
            _adapter = Ioc.Resolve<IDaShippingMethods>();
            _baseTable = _data.ShippingMethods;
        }

        public override string DisplayMember
        {
            get { return "description"; }
        }

        public override string ValueMember
        {
            get { return "shippingMethodId"; }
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
            dsShippingMethod ds = new dsShippingMethod();
            // Loaded into a separate dataset so the current list is not altered; an unknown id
            // throws.
            _adapter.FillByShippingMethodId(ds.ShippingMethods, id);
            if (ds.ShippingMethods.Rows.Count == 0)
                throw new Exception("ShippingMethods can not be found.");

            RecycleBin recyc = new RecycleBin();
            recyc.Recycle(ds.ShippingMethods[0].shippingMethodId, ds.ShippingMethods[0].shippingMethodNumber, ds.ShippingMethods[0].description, RecordType.ShippingMethods);
            // Reloads the list after the record goes to the recycle bin.
            Fill(null, true, ListOptions.Active | ListOptions.NonDeleted | ListOptions.RespectVisibility, true);
        }

        public override DataRow GetById(Guid id)
        {
            if (_data == null)
                throw new Exception("No collection currently exists.");

            // Searches only the loaded rows and returns null for an id not among them.
            dsShippingMethod.ShippingMethodsRow row = _data.ShippingMethods.FindByshippingMethodId(id);
            return row;
        }

        public override string GetDescription(Guid id)
        {
            dsShippingMethod ds = new dsShippingMethod();
            _adapter.FillByShippingMethodId(ds.ShippingMethods, id);
            if (ds.ShippingMethods.Rows.Count > 0)
                return ds.ShippingMethods[0].description;
            throw new Exception("List Item " + id + " cannot be found");
        }

        public override DataRow GetNewRow()
        {
            if (_data == null)
                _data = new dsShippingMethod();
            // Adds the earlier pending row, if any, before making a new one, so it is not lost.
            AddNewRow();
            _newRow = _data.ShippingMethods.NewShippingMethodsRow();
            return _newRow;
        }

        public override void Update()
        {
            AddNewRow();

            bool hasChanges = _data.HasChanges();
            bool optin = OptInChanges;
            // GetChanges limits the save to inserted, modified and deleted rows.
            if (hasChanges)
                Ioc.Resolve<IDaShippingMethods>().Update(_data.GetChanges());

            if (optin)
            {
                OptIn(ListIds);
                Update("ShippingMethods", "shippingMethodId");
            }
            // Marks every row unchanged after saving, so repeated Updates do not resend them.
            if (_data != null) _data.AcceptChanges();
        }

        private void AddNewRow()
        {
            if (_newRow != null)
            {
                _data.ShippingMethods.Rows.Add(_newRow);
                _newRow = null;
            }
        }
    }
}
