/*
 * Binds a combo box to the cost codes for the user's current stockpoint, narrowed to CostCenterId
 * when that cost center has any codes, with an optional blank row first. Reload builds a new
 * dsCostCode table and rebinds to it. It runs on creation outside design mode, when CostCenterId
 * or DefaultCostCodeId changes, and on CostCodes notifications from ListItemAddedSubject. The
 * hiding SelectedValue and Text members report the blank row as null and empty text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Interfaces;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;

namespace GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities
{
    public class UltraCostCodePresenter : ComboBox, IListItemAddedObserver
    {
        #region Design Time Properties
        
        [Category("List Settings")]
        public bool AddBlankOption { get; set; }

        #endregion

        #region Properties

        protected virtual bool BlankRowSelected
        {
            // Reload inserts the blank row at index 0, so index 0 means the blank row only while
            // AddBlankOption is set.
            get { return this.SelectedIndex == 0 && this.AddBlankOption; }
        }

        [Category("List Settings")]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Declared with new, so callers holding a plain ComboBox reference reach the base
        /// SelectedValue and see the blank row's Guid.Empty.
        /// </summary>
        public new Guid? SelectedValue
        {
            set
            {
                if(value == null)
                {
                    this.Text = string.Empty;
                    this.SelectedIndex = -1;
                }
                else
                {
                    // The value is passed as a Guid to match the bound column, and the
                    // getter casts base.SelectedValue back with "as Guid?", giving null when it is
                    // not a Guid.
                    base.SelectedValue = value.Value;
                }
            }
            get
            {
                // Only the blank row returns null, not the first row
                // of a combo without a blank row
                if (BlankRowSelected || this.SelectedIndex == -1)
                {
                    return null;
                }

                // The blank row's Guid.Empty key has already become null above, so it is never
                // returned here.
                return base.SelectedValue as Guid?;
            }
        }

        public new string Text
        {
            get
            {
                // Only the blank row returns an empty string, not the
                // first row of a combo without a blank row
                if (BlankRowSelected)
                {
                    // The blank row displays a description of three spaces, and this reports it as
                    // empty text.
                    return string.Empty;
                }

                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public Guid? DefaultCostCodeId
        {
            get
            {
                return _defaultCostCodeId;
            }
            set
            {
                // The same value skips Reload. A new value reloads at once, even before the
                // control is created.
                if (value == _defaultCostCodeId)
                    return;
                _defaultCostCodeId = value;
                Reload();
            }
        }

        Guid? _defaultCostCodeId = null;

        public Guid? CostCenterId
        {
            get
            {
                return _costCenterId;
            }
            set
            {
                if (value == _costCenterId)
                    return;
                _costCenterId = value;
                Reload();
            }
        }

        Guid? _costCenterId = null;

        public ListType ListType { get; set; }
        #endregion

        #region Constructors

        public UltraCostCodePresenter()
        {
            AddBlankOption = true;
            ListItemAddedSubject.Instance.Register(this);
        }

        #endregion

        #region Class Methods

        public void ListChangedNotification(object sender, ListType? e)
        {
            if (e.HasValue && e.Value == ListType.CostCodes)
            {
                // The subject skips an observer that is itself the sender, so no extra sender
                // check is needed here.
                Reload();
            }
        }

        public void FireListChangeEvent(object sender, ListType listType)
        {
            // The listType argument is unused, and the notification always names CostCodes.
            ListItemAddedSubject.Instance.NotifyListChanged(sender, ListType.CostCodes);
        }

        protected override void OnCreateControl()
        {
            if (!this.DesignMode)
            {
                this.Reload();
                base.OnCreateControl();
            }
        }

        public void Reload()
        {
            CostCodes costCode = (CostCodes)ListItemFactory.GetListItem(ListType.CostCodes);
            dsCostCode dataSet = new dsCostCode();
            int count = 0;

            if (this.CostCenterId.HasValue)
            {
                // The count selects the filter. No cost center, or one with zero codes, falls back
                // to every code for the stockpoint. Example: a set CostCenterId with 0 codes gives
                // count 0 and takes the stockpoint-only fill.
                count = costCode.GetCountOfCostCodesperCostCenter(this.CostCenterId.Value);
            }

            CostCodes _ListItem = (CostCodes)ListItemFactory.GetListItem(ListType.CostCodes);

            if (count > 0)
            {
                _ListItem.FillByCostCenterIdAndStockpointIdAndDefaultCostCodeId(dataSet.CostCodes, this.CostCenterId, TWUser.Instance.CurrentStockpointId, this.DefaultCostCodeId);
            }
            else
            {
                _ListItem.FillByStockpointIdAndDefaultCostCodeId(dataSet.CostCodes, TWUser.Instance.CurrentStockpointId, this.DefaultCostCodeId);
            }

            if (this.AddBlankOption)
            {
                dsCostCode.CostCodesRow blankRow;
                blankRow = dataSet.CostCodes.NewCostCodesRow();
                // The blank row keys on Guid.Empty. Its audit and organization columns are filled
                // from the current user before it is inserted.
                blankRow.costCodeId = System.Guid.Empty;
                if (this.CostCenterId.HasValue)
                {
                    blankRow.costCenterId = this.CostCenterId.Value;
                }
                else
                {
                    blankRow.SetcostCenterIdNull();
                }
                blankRow.createdById = System.Guid.Empty;
                blankRow.modifiedById = blankRow.createdById;
                blankRow.createdBy = TWUser.Instance.UserName;
                blankRow.modifiedBy = blankRow.createdBy;
                blankRow.createdOn = System.DateTime.Now;
                blankRow.modifiedOn = System.DateTime.Now;
                blankRow.organizationId = TWUser.Instance.OrgId;
                blankRow.description = "   ";
                // Inactive, with blank description and number text, so it displays as an empty
                // line.
                blankRow.inactive = true;
                blankRow.costCodeNumber = " ";
                // Inserting at index 0 places the row before the fetched rows, which matches the
                // index-0 check in BlankRowSelected.
                dataSet.CostCodes.Rows.InsertAt(blankRow, 0);
            }

            // Each call binds a new table, so every Reload replaces the previous binding.
            this.DataSource = dataSet.CostCodes;
            this.DisplayMember = dataSet.CostCodes.descriptionColumn.ColumnName;
            this.ValueMember = dataSet.CostCodes.costCodeIdColumn.ColumnName;
        }
        #endregion
    }
}
