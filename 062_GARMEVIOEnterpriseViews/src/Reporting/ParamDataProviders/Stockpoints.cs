/*
 * Supplies the non-deleted entities whose entityType is 'L' as a sorted DataView for a report
 * parameter control. The entity list item is created once from ListItemFactory and then reused.
 * Data fills it on the first read, then filters and sorts its table. The view is cached until
 * Clear, and the next read after that fills again.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    using System.Data;
    using GARMEVIO.Enterprise.Business.Lists.Share;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;

    class Stockpoints : IParamDataProvider
    {
        DataView _dv;
        string _displayMemeber;
        string _valueMember;

        IListItem _bolLocations;
        public IListItem ListItem
        {
            get
            {
                if (_bolLocations == null)
                {
                    _bolLocations = ListItemFactory.GetListItem(ListType.Entities);
                }
                return _bolLocations;
            }
        }


        bool _addSelect = true;
        public Stockpoints()
        {
            _displayMemeber = "description";
            _valueMember = "twEntityId";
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
                if (_dv == null)
                {
                    // Fill runs only when no view is cached, so a caller such as
                    // rptComboBox.Populate that calls Clear first gets a fresh fetch every time.
                    ListItem.Fill(null, true, ListOptions.NonDeleted, true);
                    // The cast throws InvalidCastException if the list item's table is not a
                    // TWEntitiesDataTable.
                    dsEntityView.TWEntitiesDataTable dt =
                        (dsEntityView.TWEntitiesDataTable)ListItem.DataTable;

                    _dv = dt.DefaultView;
                    _dv.RowFilter = "entityType = 'L'";
                    // The sort takes DisplayMember as it stands at build time; changing
                    // DisplayMember later has no effect until Clear.
                    _dv.Sort = DisplayMember;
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
    }
}
