/*
 * Lists retired items in a grid, filtered by category, assignment, supervisor, item number and
 * retirement date range, and lets the user reinstate, delete, view detail, change the retirement
 * date or view transaction history for the selected rows. FillGrid queries the business layer into
 * gridList, and BindGrid applies the Retired Only / All choice to that cached list and binds the
 * result. GetSelectedNonReinstatementRows turns the selected rows that have not yet been
 * reinstated into a dsScanBoxView; the context menu, Reinstate and Delete all depend on it.
 * Reinstate and Delete requery the grid when they finish, and Reinstate also publishes a global
 * refresh event for tool browsers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.Utility;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using System.Windows.Forms.VisualStyles;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;
using ItemType = GARMEVIO.Enterprise.Models.Common.E.ItemType;

namespace GARMEVIO.Enterprise.Views.Retirement
{
	[SmartPart]
	public partial class ctrLostFoundBrowser : TWUserControl
	{
        private Business.LostAndFound.LostAndFound myLostFound;

        /// <summary>
        /// Injected through MyWorkItem. ViewDetail calls EditTool on it, so it must be set before a
        /// detail view is opened.
        /// </summary>
        private LostFoundWorkItem myWorkItem;

        private ctrChangeRetirementDate myChangeRetirementDatePresenter;

        /// <summary>
        /// Holds the last query result with no radio-button filter applied, so BindGrid can switch
        /// between All and Retired Only without a new query. It is null until the first search.
        /// </summary>
        private List<LostFoundBrowserViewDto> gridList;

		public ctrLostFoundBrowser()
		{
            InitializeComponent();

			RecolorControls();

			// This runs after InitializeComponent so that the controls it orders already exist.
			new GARMEVIO.Enterprise.Views.Share.TabOrderManager(this).SetTabOrder(GARMEVIO.Enterprise.Views.Share.TabOrderManager.TabScheme.DownFirst);

            // These handlers are wired in code rather than in the designer. The second Load
            // handler only sets the initial sort, while the designer's Load handler adds the
            // toolbar.
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            deleteToolStripMenuItem.Click += (sender, e) => this.Delete();
            viewTransactionHistoryTsmi.Click += (s, e) => ViewTransactionHistory();
            this.Load += CtrLostFoundBrowser_Load;
		}

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With nothing selected the menu is cancelled, so the checks below only run when at
            // least one row is selected.
            if (ultraGrid1.Selected.Rows.Count == 0) e.Cancel = true;

            if (ultraGrid1.Selected.Rows.Count > 0)
            {
                // This builds the full reinstatement dataset, including one
                // Masters.GetMasterByItemId call per qualifying row, just to count it. For
                // example, if both selected rows have a ReinstatedById, the count is 0 and Delete
                // and Reinstate are hidden.
                dsScanBoxView reinstatementTools = this.GetSelectedNonReinstatementRows();

                bool showReinstatementTab = reinstatementTools.ScanBoxView.Rows.Count > 0;
                deleteToolStripMenuItem.Visible = showReinstatementTab;
                btn_00_42_04_ReinstateTool.Visible = showReinstatementTab;

                // Reinstate stays visible but disabled when the user lacks this permission key.
                btn_00_42_04_ReinstateTool.Enabled = TWUser.Instance.Permitted("sec_00_42_04_ReinstateTool");

                // Only the first selected row decides this: the item is hidden once that row has
                // been reinstated, even if other selected rows have not.
                var row = ultraGrid1.Selected.Rows[0].ListObject as LostFoundBrowserViewDto;
                changeRetirementDateToolStripMenuItem.Visible = !row.ReinstatedById.HasValue;
            }
        }

        private void CtrLostFoundBrowser_Load(object sender, EventArgs e)
        {
            // Orders rows by retirement date, newest first, when the control loads.
            ultraGrid1.Sort(new Dictionary<string, SortIndicator> 
             { 
              { "retiredDate", SortIndicator.Descending } 
            });
        }

        #region properties

        /// <summary>
        ///  Command dependency injection setter.
        /// </summary>
        [ServiceDependency]
        public LostFoundWorkItem MyWorkItem { set { this.myWorkItem = value; } }

        /// <summary>
        /// Returns the DTO behind the selection only when exactly one row is selected, and null for
        /// zero or several rows. This is why ViewTransactionHistory does nothing on a multi-row
        /// selection.
        /// </summary>
        private LostFoundBrowserViewDto Selected
        {
            get
            {
                Selected selected = this.ultraGrid1.Selected;
                if (selected.Rows.Count != 1) { return null; }

                var lostFoundReinstatedView = selected.Rows[0].ListObject as LostFoundBrowserViewDto;
                return lostFoundReinstatedView;
            }
        }

        #endregion

        /// <summary>
        /// Published with global scope. Reinstate raises it with null event data after its dialog
        /// closes.
        /// </summary>
        [EventPublication("ToolBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Models.Common.Asset>>> ToolBrowserRefreshRequestEvent;

        /// <summary>
        /// The string payload is ignored. Any publisher of this topic triggers a fresh query using
        /// whatever filter values are currently in the controls, delivered on the UI thread so
        /// FillGrid can touch controls directly.
        /// </summary>
        [EventSubscription("LostBrowserRefreshRequestEvent", Thread = ThreadOption.UserInterface)]
        public void LostBrowserRefreshRequestEvent_Handler(object sender, DataEventArgs<string> e)
        {
            this.FillGrid();
        }

        #region base class

        public override void BindMe()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// Progress goes to 70, then 100, then resets to 0, and the status text is cleared
			// before the base BindMe runs.
			FireProgressChange(70);
			FireStatusChange("Securing Form...");

			this.myLostFound = new Business.LostAndFound.LostAndFound();

			FireProgressChange(100);
			FireStatusChange("");
			FireProgressChange(0);

			base.BindMe();

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        #region custom

        private void RecolorControls()
        {
            // When the user's brand palette is the default, the designer colors are kept.
            // Otherwise both header gradient colors are set to GradientStart, which gives a flat
            // header.
            ColorPalette colors = TWUser.Instance.BrandPalette;

            if (colors.IsDefault()) { return; }

            this.ultraGroupBox1.ContentAreaAppearance.BorderColor = colors.Base;
            this.ultraGroupBox1.HeaderAppearance.BackColor = colors.GradientStart;
            this.ultraGroupBox1.HeaderAppearance.BackColor2 = colors.GradientStart;
            this.ultraGroupBox1.HeaderAppearance.ForeColor = colors.ForeColor;

            this.ultraGrid1.RecolorDisplayLayout(colors);
        }

        //  Function: FillGrid
        //
        //  Purpose: Fills the attached grid with items of the desired lost and found data.
        private void FillGrid()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The calendar combos start with Value "" (set in the designer) and btnClear sets them
            // to null. Both cases mean no bound on that side of the date range.
            DateTime? begin = null;
            if (dtpBegin.Value != null && dtpBegin.Value.ToString() != "")
            {
                begin = (DateTime?)dtpBegin.Value;
            }

            DateTime? end = null;
            if (dtpEnd.Value != null && dtpEnd.Value.ToString() != "")
            {
                end = (DateTime?)dtpEnd.Value;
            }            

            // The combo SelectedValues are passed as they are, null after Clear. The item number
            // is trimmed, so a blank box passes an empty string.
            gridList = GARMEVIO.Enterprise.Business.LostAndFound.LostAndFound.GetLostFoundBrowserFill(
                ddlCategory.SelectedValue,
                ddlAssignment.SelectedValue,
                cbxSupervisor.SelectedValue,
                tbItemNumber.Text.Trim(),null,
                begin,
                end,
                true);

            BindGrid();

            Cursor.Current = Cursors.Default;
        }

        private void BindGrid()
        {
            // There is nothing to bind before the first search.
            if (gridList == null) return;

            var items = gridList;

            // Retired Only is checked by default and keeps only rows without a ReinstatedById. For
            // example, 10 results with 3 reinstated show 7 rows and a count of 7, while All shows
            // all 10.
            if (!rbnAll.Checked)
            {
                items = gridList.Where(x => !x.ReinstatedById.HasValue).ToList();
            }

            this.ultraGrid1.DataSource = items;

            lblNumberOfTools.Text = items.Count.ToString();

            // Clearing the selection and active row after rebinding means menu actions cannot
            // target a row from the previous data source.
            this.ultraGrid1.Selected.Rows.Clear();
            this.ultraGrid1.ActiveRow = null;
        }

		private void Reinstate()
		{
            var reinstateTools = this.GetSelectedNonReinstatementRows();

            // This also catches the case where every selected row has already been reinstated,
            // because those rows are skipped when the dataset is built.
            if (reinstateTools.ScanBoxView.Rows.Count <= 0)
            {
                MessageBox.Show("You have not selected any retired tools.");
                return;
            }

			Cursor.Current = Cursors.WaitCursor;

            var reinstatement = new Reinstatement();
            // The dataset is built a second time here, repeating the master lookups, rather than
            // reusing reinstateTools.
            reinstatement.GetReinstateToolsView(this.GetSelectedNonReinstatementRows());

            var presenter = new ctrReinstateTools();
            presenter.Setup(reinstatement);

            presenter.ShowDialog("Reinstate Tools", true);

			// The dialog result is not checked, so the event fires and the grid is requeried
			// whether or not the user completed the reinstatement.
			if (this.ToolBrowserRefreshRequestEvent != null)
			{
				ToolBrowserRefreshRequestEvent(this, null);
			}

            this.FillGrid();
            Cursor.Current = Cursors.Default;
		}

		private void ViewDetail()
		{
			if(this.ultraGrid1.Selected.Rows.Count > 0)
		    {
                // Only the first selected row is opened. The work item receives its LostFoundId
                // and whether it has already been reinstated.
                var lostFoundReinstatedIdView = ultraGrid1.Selected.Rows[0].ListObject as LostFoundBrowserViewDto;

                this.myWorkItem.EditTool(lostFoundReinstatedIdView.LostFoundId, lostFoundReinstatedIdView.ReinstatedById.HasValue);
			}
		}

        private void ViewTransactionHistory()
        {
            var selected = Selected;
            if (selected == null) 
            {
                return;
            }

            // Maps the single-letter item type code to ItemType. Any other code stays None.
            var itemType = ItemType.None;
            switch (selected.ItemType)
            {
                case "T":
                    itemType = ItemType.UniqueTool;
                    break;
                case "K":
                    itemType = ItemType.Kit;
                    break;
                case "Q":
                    itemType = ItemType.QuantityTool;
                    break;
                case "M":
                    itemType = ItemType.Material;
                    break;
            }

            // Selected is read again here; the selection has not changed since the null check, so
            // this is still the same single row.
            var dto = Business.LostAndFound.LostAndFound.Map(this.Selected);
            var key = InventoryKeyFactory.Create(dto);

            new ctrTransactionHistory(key, itemType).Show();
        }

        private dsScanBoxView GetSelectedNonReinstatementRows() 
        {
            // Each selected DTO that has not been reinstated becomes one new ScanBoxView row. The
            // nullable ids are copied only when they have a value, so their columns are left unset
            // otherwise.
            var reinstateTools = new dsScanBoxView();

            for (int i = 0; i < this.ultraGrid1.Selected.Rows.Count; i++)
            {
                var item = this.ultraGrid1.Selected.Rows[i].ListObject as LostFoundBrowserViewDto;
                if (item.ReinstatedById.HasValue)
                {
                    continue;
                }

                var row = reinstateTools.ScanBoxView.NewScanBoxViewRow();
                row.lostFoundId = item.LostFoundId;
                row.assignedTo = item.AssignedTo;
                row.barCode = item.BarCode;
                if (item.OwnerId != null) row.ownerId = item.OwnerId.Value;
                if (item.ReturnToId != null) row.returnToId = item.ReturnToId.Value;
                row.category = item.Category;
                row.description = item.Description;
                row.entityId = item.EntityId;
                row.itemId = item.ItemId;
                row.itemNumber = item.ItemNumber;
                if (item.ItemStatusId != null) row.itemStatusId = item.ItemStatusId.Value;
                row.itemType = item.ItemType;
                if (item.KitId != null) row.kitId = item.KitId.Value;
                row.model = item.Model;
                row.organizationId = item.OrgId;
                row.personalIssue = item.PersonalIssue;
                row.quantity = item.Quantity;
                row.statusCodeNumber = item.StatusCodeNumber;
                row.stockpointId = item.StockpointId;
                row.upc = item.Upc;

                // Each item id is expected to have at least one master record, and the masterId of
                // the first one returned is used.
                var masters = new Masters();
                masters.GetMasterByItemId(item.ItemId);

                row.masterId = masters.Data.Masters[0].masterId;                
                
                reinstateTools.ScanBoxView.Rows.Add(row);  
            }

            return reinstateTools;
        }
		
        #endregion custom
        #region events

        private void btn_00_45_00_searchLostAndFound_Click(object sender, System.EventArgs e)
        {
            FillGrid();
        }

        private void reinstateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Reinstate();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // This resets every filter control, including the hidden reason combo, and empties the
            // cached list. It runs no new query.
            tbItemNumber.Clear();

            dtpBegin.Value = null;

            dtpEnd.Value = null;

            ddlCategory.SelectedValue = null;
            ddlAssignment.SelectedValue = null;
            ddlReason.SelectedIndex = -1;
            ddlReason.Text = String.Empty;
            cbxSupervisor.SelectedValue = null;

            if (gridList != null)
                gridList.Clear();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys come from the Lost and Found toolbar that ToolBarFactory supplies at load
            // time; any other key is ignored.
            switch (e.Tool.Key)
            {
                case "sec_00_42_04_ReinstateTool":  // Reinstate
                    Reinstate();
                    break;
                case "sec_00_45_00_BrowserLost":
                    ViewDetail();
                    break;
            }
        }

        /// <summary>
        /// This is the Load handler wired in the designer. The constructor adds a separate Load
        /// handler that sets the sort.
        /// </summary>
        private void ctrLostFoundBrowser_Load(object sender, EventArgs e)
        {
            ToolBarFactory toolBarFactory = new ToolBarFactory();

            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] {
                toolBarFactory.GetLostAndFoundBrowser() });
        }

        private void viewDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewDetail();
        }

        private void changeRetirementDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ultraGrid1.Selected.Rows.Count > 0)
            {
                var lostFoundReinstatedId = ultraGrid1.Selected.Rows[0].ListObject as LostFoundBrowserViewDto;

                myChangeRetirementDatePresenter = new ctrChangeRetirementDate(
                    lostFoundReinstatedId.LostFoundId,
                    lostFoundReinstatedId.Category,
                    lostFoundReinstatedId.ItemNumber,
                    lostFoundReinstatedId.Description,
                    lostFoundReinstatedId.RetiredDate);

                var result = myChangeRetirementDatePresenter.ShowDialog("Change Retirement Date", true);

                // On OK, the bound DTO's RetiredDate is updated from the dialog so the grid shows
                // the new date without a requery. On any other result the row is left unchanged.
                if (result == DialogResult.OK)
                {
                    lostFoundReinstatedId.RetiredDate = myChangeRetirementDatePresenter.RetirementDate;
                }
            }
        }
      
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click point to find the cell under the mouse. A right click on a
                // header or an empty area finds no cell and shows no menu.
                UIElement elem = ((Infragistics.Win.UltraWinGrid.UltraGrid)(sender)).DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));

                UltraGridCell cell = elem.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                if (cell != null)
                {
                    // Right-clicking a row that is already selected keeps the whole multi-row
                    // selection, so menu actions apply to all of those rows. Right-clicking an
                    // unselected row replaces the selection with that row alone.
                    if (cell.Row.Selected)
                    {

                        this.ultraGrid1.ActiveRow = cell.Row;

                        this.contextMenuStrip1.Show(this.ultraGrid1, new Point(e.X, e.Y));
                    }
                    else
                    {
                        this.ultraGrid1.Selected.Rows.Clear();
                        this.ultraGrid1.ActiveRow = cell.Row;
                        cell.Row.Selected = true;
                        this.contextMenuStrip1.Show(this.ultraGrid1, new Point(e.X, e.Y));

                    }
                }
            }

        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewDetail();
        }
        #endregion Events

        private void displayedItems_CheckedChanged(object sender, EventArgs e)
        {
            // This rebinds from the cached list without querying again.
            this.BindGrid();
        }

        private void Delete()
        {
            // The confirmation defaults to No, and the method returns when the user answers No.
            if (MessageBox.Show("Deleting this tool will remove it from retired tools. You will not find it in your tool browser or the recycle bin. Are you sure you want to delete this tool?",
                  "Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            var lostFoundIds = new List<Guid>();
            var inventoryKeys = new List<InventoryKey>();
            var rowsToDelete = new List<dsScanBoxView.ScanBoxViewRow>();

            using (new WaitCursorChanger(this))
            {
                //we need to delete quantity and material records by lost found id
                var ds = this.GetSelectedNonReinstatementRows();

                // Rows are split by item type. Quantity ("Q") and material ("M") rows are
                // collected by LostFoundId and taken out of the dataset, while the remaining rows
                // become inventory keys. For example, selecting one "T" row and one "Q" row gives
                // one inventory key and one LostFoundId.
                foreach (dsScanBoxView.ScanBoxViewRow row in ds.ScanBoxView)
                {
                    if (row.itemType == "Q" || row.itemType == "M")
                    {
                        lostFoundIds.Add(row.lostFoundId);
                        rowsToDelete.Add(row);
                    }
                    else
                    {
                        inventoryKeys.Add(InventoryKeyFactory.Create(row));
                    }
                }

                // Rows are removed only after the loop, because changing the table while it is
                // being enumerated would break the enumeration.
                foreach (var row in rowsToDelete)
                {
                    ds.ScanBoxView.RemoveScanBoxViewRow(row);
                }

                var reinstatement = new Reinstatement();

                reinstatement.GetReinstateToolsView(ds);
                // Only the rows left in the dataset (those not of type Q or M) are processed here,
                // before Items.Delete receives both the keys and the LostFoundIds.
                reinstatement.Process(); //reinstates the item

                new GARMEVIO.Enterprise.Business.Items().Delete(inventoryKeys, lostFoundIds);
            }

            this.FillGrid();
        }
    }
}
