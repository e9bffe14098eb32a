/*
 * Supplies purchase order statuses for a report parameter. They are read from
 * PurchaseOrder.GetStatii on the first Data read and cached as a view until Clear. The view is
 * sorted and filtered once, when it is built, and it shows only rows whose parentid is null.
 */
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Purchasing;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class PurchaseOrderStatus : IParamDataProvider
    {
        private DataView _dv;
        private string _displayMemeber;
        private string _valueMember;
        public IListItem ListItem { get { return null; } }

        public PurchaseOrderStatus()
        {
            _displayMemeber = "name";
            _valueMember = "statusId";
        }

        #region IParamDataProvider Members

        private bool _addSelect = true;
        public bool AddSelectRow
        {
            get { return _addSelect; }
            set { _addSelect = value; }
        }

        public object Data
        {
            get
            {
                if (_dv == null)
                {
                    PurchaseOrder boPO = new PurchaseOrder();
                    DataTable dt = boPO.GetStatii();
                    // The All status goes into the filter as its byte number, giving a numeric
                    // match on statusId. The placeholder is added only when no status with that id
                    // exists.
                    if (AddSelectRow && dt.Select(string.Format("statusId = {0}", (byte) PurchaseOrderStatii.All)).Length == 0)
                    {
                        // These values are positional, so they must follow the table's column
                        // order: status id, then name, then a null third column.
                        dt.Rows.Add(new object[] {(byte) PurchaseOrderStatii.All, " -- All -- ", null});
                    }
                    // Both sort and filter are fixed here. A later DisplayMember change takes
                    // effect only after Clear forces a rebuild.
                    _dv = new DataView(dt, "parentid is null", DisplayMember, DataViewRowState.CurrentRows);
                }

                return _dv;
            }
        }

        public string DisplayMember
        {
            get { return _displayMemeber; }
            set { _displayMemeber = value; }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; }
        }

        public void Clear()
        {
            _dv = null;
        }
        #endregion
    }
}
