/*
 * Builds a value-and-description list from the WarrantyStatusCriteria enum for a report parameter,
 * without any database query. The table is created on the first Data read and its default view is
 * cached until Clear.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class WarrantyStatus : IParamDataProvider
    {
        private DataView _dv;
        private string _displayMemeber;
        private string _valueMember;
        private bool _addSelect = true;

        public WarrantyStatus()
        {
            _displayMemeber = "display";
            _valueMember = "value";
        }
        public IListItem ListItem { get { return null; } }

        #region IParamDataProvider Members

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
                    // The column names match the default ValueMember and DisplayMember, value and
                    // display. Binding to any other names finds no column.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("value", typeof(int));
                    dt.Columns.Add("display", typeof(string));
                    // Enum.GetNames returns names in order of their underlying values, and no sort
                    // is set, so the list keeps that order. Each name is parsed back to its
                    // member; the member's int goes in value and its description attribute text in
                    // display.
                    foreach (string name in Enum.GetNames(typeof(WarrantyStatusCriteria)))
                    {
                        WarrantyStatusCriteria value = EnumUtil.Parse<WarrantyStatusCriteria>(name);
                        dt.Rows.Add(new object[] { (int)value, EnumUtil.GetDescriptionAttributeValue(value) });

                    }
                    _dv = dt.DefaultView;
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
            // Dropping the view makes the next read rebuild the table from the enum.
            _dv = null;
        }
        #endregion
    }
}
