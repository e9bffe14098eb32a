/*
 * Shows rate sheets in a grid filtered by the type node picked in the left-hand tree, and turns
 * toolbar clicks and row double-clicks into work item calls or direct business calls. Fill loads
 * the data into a DataView bound to the grid, and FilterView then sets that view's RowFilter from
 * the selected node's byte Tag. Copy and Delete act on the grid's selected rows. Copy reloads
 * through Fill, while Delete asks the injected work item to refresh. MyWorkItem must be injected
 * before any toolbar action or open runs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.DataSets.Views;

#endregion

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser
{
    [SmartPart]
    public partial class ctrRateSheetBrowser : TWUserControl
    {
        #region Attributes

        private RateSheetBrowserWorkItem myWorkItem;
		/// <summary>
		/// Stays null until Fill runs, and FilterView does nothing while it is null.
		/// </summary>
		private DataView _dv;

        #endregion

        #region Properties
        /// <summary>
        /// Set-only. CompositeUI injects it through ServiceDependency, and the toolbar, delete and
        /// open paths dereference it without a null check.
        /// </summary>
        [ServiceDependency]
        public RateSheetBrowserWorkItem MyWorkItem
        {
            set
            {
                this.myWorkItem = value;
            }
        }
        #endregion

        #region Constructor

        public ctrRateSheetBrowser()
        {
            InitializeComponent();
        }

        private void ctrRateSheetBrowser_Load(object sender, EventArgs e)
        {
            ///Sort the grid to begin with on Created On column only
            Dictionary<String, SortIndicator> sorts = new Dictionary<string, SortIndicator>();
            // Sorts by the createdOn column only, newest first.
            sorts.Add("createdOn", SortIndicator.Descending);
            UltraGridExtensions.Sort(this.ultraGrid, sorts);

            ToolBarFactory tbFact = new ToolBarFactory();
            // The toolbar is built and added at load time, so the tool keys matched in
            // ultraToolbarsManager1_ToolClick exist only after Load.
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { tbFact.GetRateSheetBrowser() });

            // Expands the root so the type nodes are visible without a click.
            this.ultraTree1.ExpandAll();
        }
        #endregion

        #region Methods

		/// <summary>
		/// Each call builds a fresh view and rebinds the grid, then reapplies the filter so the
		/// current tree selection still holds after a reload.
		/// </summary>
		public void Fill()
        {
			Business.Billing.RateSheet entity = new Business.Billing.RateSheet();

			_dv = new DataView(entity.BrowserFill().RateSheetBrowserView);
			this.ultraGrid.DataSource = _dv;
			this.FilterView();
        }

		public void FilterView()
		{
			if (_dv == null)
			{
				return;
			}
			// With no node selected, only rows whose rateSheetId is null pass the filter.
			if (this.ultraTree1.SelectedNodes.Count == 0)
			{
				_dv.RowFilter = "rateSheetId IS NULL";
			}
			else 
			{
				// The root "Rate Sheets" node has no Tag, so selecting it falls to the same
				// null-id filter. The type nodes carry bytes 0, 1 and 2.
				if (this.ultraTree1.SelectedNodes[0].Tag != null)
				{
					byte n = (byte)this.ultraTree1.SelectedNodes[0].Tag;
					// For example, the "Materials & Consumables Rates" node has Tag 1, which gives
					// the filter "rateSheetTypeId = 1".
					_dv.RowFilter = String.Format("rateSheetTypeId = {0}", n.ToString());
				}
				else 
				{
					_dv.RowFilter = "rateSheetId IS NULL";
				}
			}
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys not listed here are ignored.
            switch (e.Tool.Key)
            {
                case "sec_08_05_01_AddToolRateSheet":
                    {
                        this.myWorkItem.CreateNewRateSheet(RateSheetType.ToolsEquipment);
                        break;
                    }
                case "sec_08_05_01_AddMaterialRateSheet":
                    {
                        this.myWorkItem.CreateNewRateSheet(RateSheetType.MaterialsConsumables);
                        break;
                    }
                case "sec_08_05_01_AddLaborRateSheet":
                    {
                        this.myWorkItem.CreateNewRateSheet(RateSheetType.Labor);
                        break;
                    }
                case "sec_08_05_00_ViewRateSheets":
                    {
                        this.OpenRateSheet();
                        break;
                    }
                case "sec_08_05_03_DeleteRateSheet":
                    {
                        this.Delete();
                        break;
                    }
                case "sec_08_05_01_CopyRateSheet":
                    {
                        this.Copy();
                        break;
                    }
                default:
                    break;
            }
        }
        private void Copy()
        {
            // Only the first selected row is copied, even when several are selected.
            dsRateSheetBrowserView.RateSheetBrowserViewRow row = this.getFirstSelectedRow();

            if (row == null)
            {
                MessageBox.Show("You must first select a Rate Sheet to copy");
                return;
            }

            Business.Billing.RateSheet entity = new Business.Billing.RateSheet();
            Guid newRsGuid = Guid.NewGuid();
            // The freshly generated Guid is passed along with the source id.
            bool copied = entity.CopyRateSheet(row.rateSheetId, newRsGuid);
            if (copied)
            {
                MessageBox.Show("Rate Sheet successfully copied");
            }
            else
            {
                MessageBox.Show("Rate Sheet was not successfully copied. Please try again", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reloads whether or not the copy succeeded.
            this.Fill();

        }

        private void Delete()
        {
            // Every selected row goes to the recycle bin with no confirmation. An empty selection
            // does nothing.
            if (this.ultraGrid.Selected.Rows != null && this.ultraGrid.Selected.Rows.Count > 0)
            {
                Business.RecycleBin rb = new Business.RecycleBin();
                foreach (UltraGridRow ugRow in ultraGrid.Selected.Rows)
                {
                    dsRateSheetBrowserView.RateSheetBrowserViewRow row = (dsRateSheetBrowserView.RateSheetBrowserViewRow)((System.Data.DataRowView)(ugRow.ListObject)).Row;
                    rb.Recycle(row.rateSheetId, row.rateSheetNumber , row.description, RecordType.RateSheets);
                }
                this.myWorkItem.Refresh();
            }
        }

        private dsRateSheetBrowserView.RateSheetBrowserViewRow getFirstSelectedRow()
        {
            if (this.ultraGrid.Selected.Rows == null || this.ultraGrid.Selected.Rows.Count < 1)
            {
                return null;
            }
            // The ListObject is a DataRowView because the grid is bound to the DataView built in
            // Fill.
            return (dsRateSheetBrowserView.RateSheetBrowserViewRow)((System.Data.DataRowView)(this.ultraGrid.Selected.Rows[0].ListObject)).Row;
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.OpenRateSheet();
        }

        private void OpenRateSheet()
        {
            // Without this permission, both the toolbar button and a double-click do nothing.
            if (Business.TWUser.HasPermission("sec_08_05_00_ViewRateSheets"))
            {
                dsRateSheetBrowserView.RateSheetBrowserViewRow row = this.getFirstSelectedRow();
                if (row != null)
                {
                    // Converts the numeric type id to its string and parses it into RateSheetType;
                    // for example, id 1 becomes "1" and then the member whose value is 1.
                    RateSheetType rsType = (RateSheetType)Enum.Parse(typeof(RateSheetType), row.rateSheetTypeId.ToString());
                    this.myWorkItem.OpenRateSheet(row.rateSheetId, rsType);
                }
            }
        }

		private void ultraTree1_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// Reapplies the filter whenever the tree selection changes.
			this.FilterView();
		}

        #endregion        
    }
}
