/*
 * Lists low-stock models in a read-only grid, loaded in the background and acted on through a
 * toolbar and a context menu. A refresh disables every toolbar tool, aborts the current
 * StockLevelsRunner and starts a new one. The runner's Completed event is brought back to the UI
 * thread, where UpdateGrid binds the result, sets the count label and enables the tools again.
 * Double-clicking a row and "Add to Purchase Order" both pass the grid selection to the injected
 * work item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Business.LowLevels;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Views.LowLevelBrowser
{
    public partial class ctrLowLevelBrowser : TWUserControl
    {
        LowLevelBrowserWorkItem _workItem;
        /// <summary>
        /// Replaced on every refresh; the instance created here only gives the first refresh
        /// something to abort.
        /// </summary>
        StockLevelsRunner _runner = new StockLevelsRunner();

        #region Properties

        [ServiceDependency]
        public LowLevelBrowserWorkItem WorkItem
        {
            set
            {
                this._workItem = value;
            }
        }

        #endregion

        public ctrLowLevelBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches on the sender's tag. The context menu item carries "AddToPurchaseOrder", and
        /// any other tag does nothing.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            string strTag = CoreUtility.StripTag(sender);

            switch (strTag)
            {
                case "AddToPurchaseOrder":
                    AddToPurchaseOrder();
                    break;
            }
        }

        private void ctrLowLevelBrowser_Load(object sender, EventArgs e)
        {
            // The initial sort is category, then description within each category.
            this.ugMain.Sort(new Dictionary<string, SortIndicator>()
            {
                { "masterCategory", SortIndicator.Ascending },
                { "masterDescription", SortIndicator.Ascending }
            });

            this.utmMainToolbar.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[]
                                                  {
                                                      new ToolBarFactory().GetLowLevelBrowser()
                                                  });
        }

        protected void StockLevelsRunner_Completed(object sender, EventArgs e)
        {
            // Completed may be raised off the UI thread. BeginInvoke re-enters this same handler
            // on the UI thread, where InvokeRequired is false, so only that pass touches the grid.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EventArgs>(this.StockLevelsRunner_Completed), new object[] { sender, e });
            }
            else
            {
                UpdateGrid(_runner.Result);
            }
        }

        private void ugMain_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // SelectedMasterId is null unless exactly one row is selected, and that null is passed
            // to EditMaster as is.
            _workItem.EditMaster(SelectedMasterId);
        }

        private void utmMainToolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are trimmed before matching, and unknown keys are ignored.
            switch (e.Tool.Key.Trim())
            {
                case "sec_00_55_00RefreshLowLevelBrowser":
                    BeginRefreshBrowser();
                    break;
                case "Export":
                    ExportData();
                    break;
                default:
                    break;
            }
        }

        private void ExportData()
        {
            // Converts what the grid currently holds into a DataTable, then writes it out as CSV.
            DataTable dataToExport = DataExport.ConvertUltraGridToDataTable(ugMain, false, null);

            DataExport.ExportToCsv(dataToExport);
        }

        private void AddToPurchaseOrder()
        {
            // Returns without doing anything when no row is selected or the user lacks the
            // "P_And_R" entitlement.
            if (this.ugMain.Selected.Rows.Count <= 0)
                return;

            if (!this.IsEntitledTo("P_And_R"))
            {
                return;
            }

            // The wait cursor stays up for the synchronous call to the work item.
            Cursor.Current = Cursors.WaitCursor;

            _workItem.AddToPurchaseOrder(GetSelectedRows());

            Cursor.Current = Cursors.Default;
        }

        private void BeginRefreshBrowser()
        {
            this.FireStatusChange("Retrieving Low Models . . .");

            // Tools remain disabled until UpdateGrid runs, so refresh and export cannot be
            // triggered while a load is running.
            foreach (ToolBase tool in this.utmMainToolbar.Tools)
            {
                tool.SharedProps.Enabled = false;
            }

            if (this._runner != null)
            {
                this._runner.Abort();
            }

            this._runner = new StockLevelsRunner();
            // Completed is subscribed before BeginRunLow, so the handler is attached before the
            // run starts.
            this._runner.Completed += new EventHandler<EventArgs>(StockLevelsRunner_Completed);
            this._runner.BeginRunLow();
        }

        private Guid? SelectedMasterId
        {
            get
            {
                if (this.ugMain.Selected.Rows.Count == 1)
                {
                    StockLevelsViewDto dataRow = (StockLevelsViewDto)this.ugMain.Selected.Rows[0].ListObject;

                    return dataRow.masterId;
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Builds one ScanBoxView row per selected grid row. For example, three selected rows give
        /// three rows, each stamped with the current user's organization id. A null text field is
        /// skipped, which leaves that column unset, and quantity is copied from stockLevel.
        /// </summary>
        dsScanBoxView GetSelectedRows()
        {
            dsScanBoxView dsToReturn = new dsScanBoxView();

            for (int i = 0; i < this.ugMain.Selected.Rows.Count; i++)
            {
                StockLevelsViewDto stockLevelsRow = (StockLevelsViewDto)this.ugMain.Selected.Rows[i].ListObject;

                dsScanBoxView.ScanBoxViewRow row = dsToReturn.ScanBoxView.NewScanBoxViewRow();

                row.organizationId = TWUser.Instance.OrgId;

                row.masterId = stockLevelsRow.masterId;
                if (stockLevelsRow.itemType != null) { row.itemType = stockLevelsRow.itemType; }
                if (stockLevelsRow.masterNumber != null) { row.masterNumber = stockLevelsRow.masterNumber; }
                if (stockLevelsRow.masterDescription != null) { row.description = stockLevelsRow.masterDescription; }
                if (stockLevelsRow.manufacturer != null) { row.manufacturer = stockLevelsRow.manufacturer; }
                if (stockLevelsRow.model != null) { row.model = stockLevelsRow.model; }
                if (stockLevelsRow.uomNumber != null) { row.uom = stockLevelsRow.uomNumber; }
                row.quantity = stockLevelsRow.stockLevel;

                dsToReturn.ScanBoxView.Rows.Add(row);
            }
            return dsToReturn;
        }

        private void UpdateGrid(StockLevelsView view)
        {
            this.ugMain.DataSource = view.LevelView;
            // Clears the active row and selection after rebinding, so no row from the previous
            // data stays selected.
            this.ugMain.ActiveRow = null;
            this.ugMain.Selected.Rows.Clear();
            this.cclMain.Count = view.LevelView.Count;

            foreach (ToolBase tool in this.utmMainToolbar.Tools)
            {
                tool.SharedProps.Enabled = true;
            }

            // Clears the status text set by BeginRefreshBrowser and resets progress to zero.
            this.FireStatusChange(String.Empty);
            this.FireProgressChange(0);
        }
    }
}
