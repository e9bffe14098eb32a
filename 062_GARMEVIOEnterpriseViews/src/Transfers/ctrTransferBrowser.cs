/*
 * Holds a search panel above a grid of transfers. The criteria typed into the panel go into a
 * TransferBrowserCriteria, the Transfer object fills BrowserData from them, and BrowserData's
 * first table becomes the grid's source. BindMe adds the toolbar and sets the default 30-day
 * window; after that, the toolbar, a row double-click and the Search and Clear buttons drive
 * everything. Creating and opening transfers go through the injected work item, while deleting
 * goes through Transfer.Delete and is followed by a fresh search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    /// <summary>
    /// Searches transfers by number range, date range and entities, and opens, creates or
    /// deletes them through the TransferBrowserWorkItem.
    /// </summary>
    [SmartPart]
    public partial class ctrTransferBrowser : TWUserControl
    {
        /// <summary>
        /// One instance is reused for every search, and the grid is bound to its BrowserData.
        /// </summary>
        private readonly Transfer _transfer = new Transfer();
        private TransferBrowserWorkItem _workItem;

        public ctrTransferBrowser()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// Set by the CompositeUI container; creating and viewing transfers dereference _workItem,
        /// so they rely on this injection having happened.
        /// </summary>
        [ServiceDependency]
        public TransferBrowserWorkItem MyWorkItem
        {
            set { _workItem = value; }
        }

        /// <summary>
        /// Called once, when the browser is first shown: adds the toolbar and runs the default
        /// search over the last 30 days.
        /// </summary>
        public void BindMe()
        {
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetTransferBrowser() });
            // The default window runs from 30 days ago with no upper bound; Clear restores these
            // same values.
            dtpFrom.Value = DateTime.Now.AddDays(-30);
            dtpTo.Value = null;
            RefreshData();
        }

        /// <summary>
        /// Runs the search again with the criteria as they stand.
        /// </summary>
        public void RefreshData()
        {
            var criteria = new TransferBrowserCriteria();
            // Blank or whitespace-only boxes leave the criterion unset, and set values are
            // trimmed, so " 12 " searches for "12".
            if (tbxNumberFrom.Text.Trim().Length > 0) criteria.FromNumber = tbxNumberFrom.Text.Trim();
            if (tbxNumberTo.Text.Trim().Length > 0) criteria.ToNumber = tbxNumberTo.Text.Trim();
            if (clpFrom.SelectedValue.HasValue) criteria.FromEntityId = clpFrom.SelectedValue.Value;
            if (clpTo.SelectedValue.HasValue) criteria.ToEntityId = clpTo.SelectedValue.Value;
            // An empty date editor gives null, which leaves that bound open.
            if (dtpFrom.Value != null) criteria.FromDate = (DateTime)dtpFrom.Value;
            if (dtpTo.Value != null) criteria.ToDate = (DateTime)dtpTo.Value;

            // The wait cursor covers only the query and the binding; the column setup below runs
            // after it.
            using (new WaitCursorChanger(this))
            {
                _transfer.GetTransferBrowserFill(criteria);
                browserGrid.DataSource = _transfer.BrowserData.Tables[0];
            }

            // These keys must match the columns of the result table, so renaming a column in the
            // query means changing it here as well.
            var columns = browserGrid.DisplayLayout.Bands[0].Columns;
            foreach (var key in new[] { "transferId", "organizationId", "stockpointId", "assignedById", "twEntityIdFrom", "twEntityIdTo", "deleted" })
            {
                columns[key].Hidden = true;
            }
            columns["transferNumber"].Header.Caption = "Transfer #";
            columns["docNumber"].Header.Caption = "Document #";
            columns["twEntityFrom"].Header.Caption = "From";
            columns["twEntityTo"].Header.Caption = "To";
            columns["assignedBy"].Header.Caption = "Transferred By";
            columns["assignmentDate"].Header.Caption = "Assigned On";
            columns["deliveredBy"].Header.Caption = "Delivered By";
            columns["createdOn"].Header.Caption = "Created On";
        }

        private Guid? SelectedTransferId
        {
            get
            {
                // The active row wins; otherwise the first selected row is used; with neither, no
                // transfer is selected.
                var row = browserGrid.ActiveRow;
                if (row == null && browserGrid.Selected.Rows.Count > 0)
                    row = browserGrid.Selected.Rows[0];
                if (row == null)
                    return null;
                // Goes through ToString, so the cell may hold either a Guid or its string form.
                return new Guid(row.Cells["transferId"].Value.ToString());
            }
        }

        private void ViewTransfer()
        {
            var id = SelectedTransferId;
            if (id.HasValue)
                _workItem.WorkWithTransferTicket(id.Value);
        }

        private void DeleteTransfer()
        {
            // Unlike viewing, deleting works only on the selected rows, so an active row that is
            // not selected is never deleted.
            if (browserGrid.Selected.Rows.Count == 0)
                return;
            if (MessageBox.Show("Are you sure?", "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Each selected transfer is deleted in turn, and the grid is refreshed once, after the
            // loop.
            foreach (UltraGridRow row in browserGrid.Selected.Rows)
            {
                Transfer.Delete(new Guid(row.Cells["transferId"].Value.ToString()));
            }
            RefreshData();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys not listed here fall through and do nothing.
            switch (e.Tool.Key)
            {
                case "sec_00_35_04_Transfer":
                    _workItem.CreateTransfer();
                    break;
                case "sec_00_35_00_ViewTransfer":
                    ViewTransfer();
                    break;
                case "sec_00_35_03_DeleteTransfer":
                    DeleteTransfer();
                    break;
                case "Export":
                    // Exports the rows the grid currently shows rather than running a new query.
                    DataExport.ExportToCsv(DataExport.ConvertUltraGridToDataTable(browserGrid, false, null));
                    break;
            }
        }

        private void browserGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewTransfer();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the criteria to the BindMe defaults and empties the shown rows without
            // searching again; the null-conditional handles a grid that has no table bound yet.
            tbxNumberFrom.Clear();
            tbxNumberTo.Clear();
            clpFrom.SelectedValue = null;
            clpTo.SelectedValue = null;
            dtpFrom.Value = DateTime.Now.AddDays(-30);
            dtpTo.Value = null;
            ((DataTable)browserGrid.DataSource)?.Clear();
        }
    }
}
