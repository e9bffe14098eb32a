/*
 * Supplies a fixed three-row list of work order states (Closed 1, Open 2, All 3), built on the
 * first Data read and cached until Clear. Its default column names "name" and "statusId" match the
 * columns rptRadioSelector.Populate reads, so the two fit together only while those defaults
 * stand.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    using System.Data;
    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;

    class WorkOrderState : IParamDataProvider
    {
        DataView _view;
        public IListItem ListItem
        {
            get { return null; }
        }

        public WorkOrderState()
        {
            AddSelectRow = true;
            DisplayMember = "name";
            ValueMember = "statusId";
        }

        public bool AddSelectRow
        {
            set; get;
        }
        public object Data
        {
            get
            {
                if (_view == null)
                {
                    DataTable dtWorkOrderState = new DataTable();
                    // Column names come from DisplayMember and ValueMember at build time, so
                    // setting either before the first Data read renames that column.
                    dtWorkOrderState.Columns.Add(DisplayMember, typeof(string));
                    dtWorkOrderState.Columns.Add(ValueMember, typeof(int));
                    dtWorkOrderState.Rows.Add(new object[] { "Closed", 1});
                    dtWorkOrderState.Rows.Add(new object[] { "Open", 2});
                    dtWorkOrderState.Rows.Add(new object[] { "All", 3});
                    _view = dtWorkOrderState.DefaultView;
                }
                return _view;
            }
        }

        public string DisplayMember
        {
            set;get;
        }

        public string ValueMember
        {
            set;get;
        }

        public void Clear()
        {
            _view = null;
        }
    }
}
