/*
 * Supplies a report parameter's list of tool categories from the categories-tools list item, in
 * master-category rows. An " -- All -- " entry is optional, and ItemType can narrow the list. The
 * table is built once and cached until Clear. Each Data read then sorts the default view on
 * DisplayMember and sets its row filter again, so ItemType and DisplayMember changes apply on the
 * next read without a reload.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasterCategories;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class ToolCategories : IParamDataProvider
    {
        private MasterCategoriesDataTable _dt;
        private string _displayMemeber;
        private string _valueMember;
        private string _itemType;
        /// <summary>
        /// Created on first use and reused for every refill after Clear.
        /// </summary>
        private IListItem _bolCategories;

        public IListItem ListItem
        {
            get
            {
                if (_bolCategories == null)
                {
                    _bolCategories = ListItemFactory.GetListItem(Models.Common.E.ListType.CategoriesTools);
                }
                return _bolCategories;
            }
        }

        /// <summary>
        /// With null, every category is shown. With a value, Data keeps rows of that type and the
        /// All row.
        /// </summary>
        public string ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        private bool _addSelect = true;

        public ToolCategories()
        {
            _displayMemeber = "description";
            _valueMember = "masterCategoryId";
        }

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
                if (_dt == null)
                {
                    // Fills the list item with all its entries, then takes its table as the cached
                    // source for every later read.
                    ListItem.Fill(null, true, ListOptions.All, true);
                    _dt = (MasterCategoriesDataTable)ListItem.DataTable;
                    // The placeholder's key is Guid.Empty. The lookup stops a second one from
                    // being added when the filled table already contains it.
                    if (AddSelectRow && _dt.FindBymasterCategoryId(Guid.Empty) == null)
                    {
                        MasterCategoriesRow rw = _dt.NewMasterCategoriesRow();
                        rw.categoryNumber = string.Empty;
                        rw.description = " -- All -- ";
                        rw.masterCategoryId = Guid.Empty;
                        rw.organizationId = string.Empty;
                        rw.type = string.Empty;
                        rw.createdById = Guid.Empty;
                        rw.createdBy = string.Empty;
                        rw.createdOn = DateTime.Now;
                        rw.modifiedBy = string.Empty;
                        rw.modifiedById = Guid.Empty;
                        rw.modifiedOn = DateTime.Now;
                        _dt.AddMasterCategoriesRow(rw);
                    }
                }
                var dv = _dt.DefaultView;
                dv.Sort = DisplayMember;
                if (_itemType != null)
                {
                    // Single quotes are doubled so the value cannot close the filter's string
                    // literal early. For an ItemType of O'Brien the filter reads type = 'O''Brien'
                    // OR masterCategoryId = the empty Guid. The OR clause keeps the All row
                    // whatever the type.
                    dv.RowFilter = "type = '" + _itemType.Replace("'", "''") + "' OR masterCategoryId = '" + Guid.Empty.ToString() + "'";
                }
                else
                {
                    // An empty filter shows all rows again. Without this, a filter set on an
                    // earlier read would stay on the view.
                    dv.RowFilter = string.Empty;
                }
                return dv;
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
            // Drops only the table reference. The next read fills the kept list item again.
            _dt = null;
        }
        #endregion
    }
}
