/*
 * Runs an inventory adjustments browser: this work item docks an AdjustmentsBrowser control,
 * passes the control's filter choices (asset kind, category, entity, count state) to an
 * AdjustmentsBrowserModel, and handles the user's commands. Show must run first, because it stores
 * the control and workspace that every other command reads. Search and Clear return early without
 * a control, but the other commands require it. Posting counts, and detail edits that change
 * lines, call Search again so the model reloads after the change.
 */
namespace GARMEVIO.Enterprise.Views.CountInventory
{
    using Infragistics.Win.UltraWinDock;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using GARMEVIO.Enterprise.Business.CountInventory;
    using GARMEVIO.Enterprise.Models.Common;
    using GARMEVIO.Enterprise.Models.CountInventory;
    using GARMEVIO.Enterprise.Views.CAB;
    using GARMEVIO.Enterprise.Views.Reporting;

    public class AdjustmentsBrowserWI : Microsoft.Practices.CompositeUI.WorkItem
    {
        public void Show(IWorkspace dockWorkspace)
        {
            _dockWorkspace = dockWorkspace;

            _control = CabManager.Show<AdjustmentsBrowser>(this, dockWorkspace,
                                                       "CountLineBrowser", "Inventory Adjustments Browser",
                                                       DockedLocation.DockedBottom);

            // The control is handed the model's summary list once here; later searches and filters
            // act on the model, not on this assignment.
            _control.Summaries = _model.SummaryList;
        }

        public void Search()
        {
            if (_control == null)
                return;

            // The count state becomes two flags: Uncounted gives (true, false), Counted gives
            // (false, true), and All gives (false, false).
            _model.Bind(_control.AssetKind,
                    _control.Category,
                    _control.Entity,
                    _control.State == CountState.Uncounted,  //showUncounted
                    _control.State == CountState.Counted);  //showCounted
        }

        public void Clear()
        {
            if (_control == null)
                return;
            _model.Clear();
        }

        public void Filter()
        {
            // Uses the same state-to-flags mapping as Search, but refilters summaries already
            // loaded instead of querying again.
            _model.FilterSummaries(_control.State == CountState.Uncounted,  //showUncounted
                                   _control.State == CountState.Counted);  //showCounted
        }

        public void ProcessCounts()
        {
            //alert user that we can't guarantee inventory accuracy if they won't count the items
            //at assignment location and still plan to count some non-unique items at a different location
            var lines = _control.CheckedLines;

            // A line is blocked when its Type is anything other than "T" and its key's EntityId
            // differs from its LocationId; type "T" lines pass wherever they were counted.
            var unsafe_locations = lines.Any(x => x.Type != "T" && x.Key.EntityId != x.LocationId);

            // A single blocked line rejects the whole checked set, so nothing is posted.
            if (unsafe_locations)
            {
                MessageBox.Show("Cannot post adjustments for non-unique items not counted at their assignment location",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var service = new CountTicketService();
                service.ProcessLines(lines);
                Search();
            }
        }

        public void OpenDetail()
        {
            if (_control.SelectedItem == null)
                return;

            var wi = ShellWorkItem.Instance.LazyGet<AdjustmentDetailWI>();
            wi.ShowDialog(_control.SelectedItem);
            // Reloads only when the dialog reports changed lines.
            if (wi.LinesChanged)
                Search();
        }


        public void PrintVisible()
        {
            // Disposing the changer restores the cursor even if building or rendering the report
            // throws.
            using (new WaitCursorChanger(_control))
            {
                CountTicketService _service = new CountTicketService();
                // The report covers the model's current SummaryList, meaning whatever the last
                // search or filter left, not only the checked lines.
                DataTable data = _service.GetInventoryProjectReport(_model.SummaryList);

                ReportRenderer renderer = new ReportRenderer();
                renderer.DisplaySimpleReport("Count_Reports.xml", "rptInventoryProject", "Inventory Project Report", string.Empty, string.Empty, data, "Inventory Project Report");

            }
        }

        /// <summary>
        /// Linear scan that needs both the ticket id and the key to match; an empty LineList gives
        /// false.
        /// </summary>
        public bool LinesContain(Guid ticketId, InventoryKey key)
        {
            foreach (CountLine line in _model.LineList)
                if (line.CountTicketId == ticketId && line.Key == key)
                    return true;

            return false;
        }

        public void ViewTicket()
        {
            if (_control.SelectedItem == null)
                return;

            var wi = ShellWorkItem.Instance.LazyGet<CountTicketWI>();
            // The ticket work item is docked in the workspace saved by Show, then loads the ticket
            // of the selected line.
            wi.Show(_dockWorkspace);
            wi.View(_control.SelectedItem.TicketId);
        }

        #region Fields, Enums

        private readonly AdjustmentsBrowserModel _model = new AdjustmentsBrowserModel();
        private AdjustmentsBrowser _control;
        private IWorkspace _dockWorkspace;

        public bool ModelNeedsRefreshed { get; set; } = true;

        public enum CountState
        {
            Counted,
            Uncounted,
            All
        }

        #endregion Fields, Enums
    }
}
