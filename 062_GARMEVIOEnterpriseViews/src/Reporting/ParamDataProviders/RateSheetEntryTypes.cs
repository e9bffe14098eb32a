/*
 * Supplies a fixed two-row key/value list for a report parameter control, built on the first Data
 * read and cached until Clear drops it so the next read rebuilds it. The constructor points
 * DisplayMember and ValueMember at the table's "value" and "key" columns. No list item backs this
 * provider, so ListItem is always null.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    using System.Data;
    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;

    public class RateSheetEntryTypes : IParamDataProvider
    {
        DataView _dv;

        bool _addSelect = true;

        public IListItem ListItem
        {
            get { return null; }
        }
        public RateSheetEntryTypes()
        {
            DisplayMember = "value";
            ValueMember = "key";
        }

        public bool AddSelectRow
        {
            get { return _addSelect; }
            set { _addSelect = value; }
        }

        public object Data
        {
            get
            {
                if(_dv == null)
                {
                    DataTable  dt = new DataTable("RateSheetEntryTypes");
                    dt.Columns.Add("key", typeof (string));
                    dt.Columns.Add("value", typeof (string));
                    // Keys are the strings "1" and "0", so a bound control's SelectedValue comes
                    // back as a string, not a number.
                    dt.Rows.Add(new string[] {"1", " Billing "});
                    dt.Rows.Add(new string[] {"0", " Job Cost"});
                            
                    _dv = dt.DefaultView;
                }
                return _dv;
            }
        }

        public string DisplayMember
        {
            get;set;
        }

        public string ValueMember
        { 
            get;set;
        }

        public void Clear()
        {
            _dv = null;
        }
    }
}
