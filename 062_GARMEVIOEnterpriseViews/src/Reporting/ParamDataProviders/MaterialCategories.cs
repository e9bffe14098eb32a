/*
 * Supplies a report parameter's list of master categories. The list is loaded through the
 * categories-masters list item, can be topped with an " -- All -- " entry and can be narrowed by
 * ItemType. The table is loaded once and kept until Clear. Every read of Data then sorts the
 * table's default view on DisplayMember and applies the type filter again, so changes to ItemType
 * or DisplayMember made between reads show up on the next read.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Business.Lists.Share;
using static GARMEVIO.Enterprise.Models.GenDataSets.Client.dsMasterCategories;

namespace GARMEVIO.Enterprise.Views.Reporting.ParamDataProviders
{
    class MaterialCategories : IParamDataProvider
    {
        private MasterCategoriesDataTable _dt;
        private string _displayMemeber;
        private string _valueMember;
        private string _itemType;
        /// <summary>
        /// Created on the first use of ListItem and reused by every later read and refill.
        /// </summary>
        private IListItem _bolCategories;

        public IListItem ListItem
        {
            get
            {
                if (_bolCategories == null)
                {
                    _bolCategories = ListItemFactory.GetListItem(Models.Common.E.ListType.CategoriesMasters);
                }
                return _bolCategories;
            }
        }

        /// <summary>
        /// Null shows every category. Any other value limits Data to rows of that type plus the All
        /// row.
        /// </summary>
        public string ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        private bool _addSelect = true;

        public MaterialCategories()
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
                    // The All row's key is Guid.Empty. The lookup keeps a second placeholder out
                    // when the filled table already has one. AddSelectRow is read only while the
                    // table is being built.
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
                    // literal early. For an ItemType of O'Brien the expression becomes type =
                    // 'O''Brien' OR masterCategoryId = the empty Guid. That second clause keeps
                    // the All row visible under any type.
                    dv.RowFilter = "type = '" + _itemType.Replace("'", "''") + "' OR masterCategoryId = '" + Guid.Empty.ToString() + "'";
                }
                else
                {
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

        /// <summary>
        /// Only the table reference is dropped. The next Data read fills the kept list item again
        /// and rebuilds the placeholder check.
        /// </summary>
        public void Clear()
        {
            _dt = null;
        }
        #endregion
    }
}
