/*
 * Exposes the count-ticket search conditions as nullable values, where a blank field or the All
 * choice means no condition, and shows the tickets the work item returns. Search, double-click and
 * every toolbar key go straight to the work item. Clear resets the conditions locally without
 * searching again or emptying the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// Search conditions and results of count tickets. The work item reads the conditions,
    /// runs the search and hands the results back through ShowSearchResults.
    /// </summary>
    [SmartPart]
    public partial class CountTicketBrowser : TWUserControl
    {
        /// <summary>
        /// Injected through the WI setter; the search, double-click and toolbar handlers all call
        /// through it.
        /// </summary>
        private CountTicketBrowserWI _wi;

        public CountTicketBrowser()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        [ServiceDependency]
        public CountTicketBrowserWI WI
        {
            set { _wi = value; }
        }

        /// <summary>
        /// Null when All is chosen.
        /// </summary>
        public CountTicketStatus? Status
        {
            get
            {
                if (rbnOpen.Checked) return CountTicketStatus.Open;
                if (rbnClosed.Checked) return CountTicketStatus.Closed;
                return null;
            }
        }

        public Guid? LocationId
        {
            get { return clpLocation.SelectedValue; }
        }

        public DateTime? StartDate
        {
            // The editor's Value is an object; null maps to a null date, and anything else is cast
            // to DateTime. Unlike EndDate, StartDate also has a setter.
            get { return dtpStart.Value == null ? (DateTime?)null : (DateTime)dtpStart.Value; }
            set { dtpStart.Value = value; }
        }

        public DateTime? EndDate
        {
            get { return dtpEnd.Value == null ? (DateTime?)null : (DateTime)dtpEnd.Value; }
        }

        /// <summary>
        /// Null when the box is blank.
        /// </summary>
        public string TicketNumber
        {
            // The text is trimmed before the check, so a box holding only spaces also gives null,
            // and " 12 " gives "12".
            get { return tbxTicketNumber.Text.Trim().Length == 0 ? null : tbxTicketNumber.Text.Trim(); }
        }

        public string SummaryLike
        {
            // Same rule as TicketNumber: the text is trimmed, and whitespace only gives null.
            get { return tbxSummary.Text.Trim().Length == 0 ? null : tbxSummary.Text.Trim(); }
        }

        public IList<TicketView> SelectedTickets
        {
            get
            {
                var result = new List<TicketView>();
                foreach (UltraGridRow row in ticketsGrid.Selected.Rows)
                {
                    result.Add((TicketView)row.ListObject);
                }
                return result;
            }
        }

        /// <summary>
        /// Called once, when the browser is first shown.
        /// </summary>
        public void BindMe()
        {
            // The toolbar is built against this view's own manager, whose ToolClick handler
            // forwards keys to the work item.
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().CreateCountTicketBrowser(toolbarsManager) });
        }

        public void ShowSearchResults(BindingList<TicketView> tickets)
        {
            // Binding before the loop makes the band's columns exist; |= leaves already hidden
            // columns hidden and adds the four internal keys.
            ticketsGrid.DataSource = tickets;
            foreach (UltraGridColumn column in ticketsGrid.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden |= new[] { "Id", "CountLocationId", "IsDeleted", "ClosedOn" }.Contains(column.Key);
                column.Header.Caption = ctrChooseItem.CaptionOf(column.Key);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (new WaitCursorChanger(this))
            {
                _wi.Search();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Restores the defaults: Open status, no location, a start 30 days before the current
            // moment (time of day included) and no end date. The results already shown stay on
            // screen.
            rbnOpen.Checked = true;
            clpLocation.SelectedValue = null;
            dtpStart.Value = DateTime.Now.AddDays(-30);
            dtpEnd.Value = null;
            tbxTicketNumber.Clear();
            tbxSummary.Clear();
        }

        private void ticketsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            _wi.ViewSelected();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key is forwarded unfiltered, and the work item decides which keys it handles.
            _wi.ToolbarClick(e.Tool.Key);
        }
    }
}
