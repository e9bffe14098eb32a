/*
 * Drives a docked count-ticket browser: it shows the browser panel, runs searches with the panel's
 * filter values, and routes toolbar keys to open, create, delete, print or process tickets. Search
 * results are copied into one BindingList that the panel displays. Deleting and "print all" read
 * that same list, so they act on the most recent search. Opening a ticket hands off to the shell's
 * CountTicketWI, with Show called before View or ViewNew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share.Utility;
using GARMEVIO.Enterprise.Views.CAB;


namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public class CountTicketBrowserWI : WorkItem
    {
        /// <summary>
        /// Kept as one instance for the work item's lifetime, so the grid bound to it sees clears,
        /// adds and removals without being rebound.
        /// </summary>
        private readonly BindingList<TicketView> _model = new BindingList<TicketView>();
        private IWorkspace _workspace;
        private CountTicketBrowser _control;
        private IList<TicketView> _tickets;

        enum PrintType { All, Selected };

        [ServiceDependency]
        public ShellWorkItem CoreWI { private get; set; }

        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;

            // Initialize browser if this is the first time
            var isFirstTimeDisplay = Items.Get<CountTicketBrowser>("CountTicketBrowser") == null;

            _control = CabManager.Show<CountTicketBrowser>(this, dockWorkspace, "CountTicketBrowser", "Count Ticket Browser", Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom);

            if (isFirstTimeDisplay)
            {
                _control.BindMe();
            }
            // Default the start date of the search conditions to 30 days in the past.
            _control.StartDate = DateTime.Now.AddDays(-30);
        }
        
        public void Search()
        {
            var svc = new CountTicketService();

            // The filters are read from the panel at the moment of the call, and the results are
            // kept in _tickets.
            _tickets = svc.Search(_control.Status, _control.LocationId, _control.StartDate, _control.EndDate, _control.TicketNumber, _control.SummaryLike);
            SetModel(_tickets);

            _control.ShowSearchResults(_model);
        }

        public void ToolbarClick(string key)
        {
            switch (key)
            {
                // The sec_ keys are toolbar button keys. Any key not listed trips a debug
                // assertion, while "Print" is accepted and does nothing.
                case "sec_00_81_04_ProcessCountInventory":
                    ProcessCounts();
                    break;
                case "sec_00_81_01_CreateCountTicket":
                    ViewNew();
                    break;
                case "sec_00_81_00_ViewCountTicket":
                    ViewSelected();
                    break;
                case "sec_00_81_03_DeleteCountTicket":
                    DeleteSelected();
                    break;
                case "Print":
                    break;
                case "PrintAll":
                    Print(PrintType.All);
                    break;
                case "PrintSelected":
                    Print(PrintType.Selected);
                    break;

                default: System.Diagnostics.Debug.Fail("Button action not defined"); break;
            }
        }

        public void ViewSelected()
        {
            var selectedTickets = _control.SelectedTickets;

            if (selectedTickets.Count != 1)
                MessageBox.Show("Please select a single ticket");

            var ctview = (selectedTickets.Count > 0) ? selectedTickets[0] : null;
            if (ctview == null)
                return;

            Ioc.Resolve<ILog>().Debug("View count ticket");

            // Show docks the ticket panel before View, because View works through that panel.
            var wi = ShellWorkItem.Instance.LazyGet<CountTicketWI>();
            wi.Show(_workspace);
            wi.View(ctview.Id);
        }

        void DeleteSelected()
        {
            var selectedTickets = _control.SelectedTickets;

            if (selectedTickets.Count == 0)
                return;

            // One confirmation covers every selected ticket.
            var dialogResult = MessageBox.Show("Are you sure?", "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes)
                return;

            var svc = new CountTicketService();
            var bin = new RecycleBin();
            // Each ticket is deleted, removed from the bound list so it leaves the grid, and
            // recorded in the recycle bin with its id, number and summary.
            foreach (var ticketView in selectedTickets)
            {
                svc.Delete(ticketView);
                _model.Remove(ticketView);
                bin.Recycle(ticketView.Id, ticketView.TicketNumber, ticketView.Summary, Enterprise.Models.Common.E.RecordType.CountTickets);
            }
        }

        void ProcessCounts()
        {
            // Processing is reached by navigating the shell with the same key as the toolbar
            // button and no argument.
            CoreWI.Navigate("sec_00_81_04_ProcessCountInventory", null);
        }

        void Print(PrintType type)
        {
            IList<Guid> ids;
            if (type == PrintType.Selected)
            {
                if (_control.SelectedTickets.Count == 0)
                {
                    MessageBox.Show("Please select at least one ticket");
                    return;
                }
                ids = CollectionUtil.ConvertAll(_control.SelectedTickets, x => x.Id);
            }
            else if (type == PrintType.All)
            {
                // All means the tickets in the current search result; after a search that returns
                // 5 tickets, 5 ids are sent to the print dialog.
                ids = CollectionUtil.ConvertAll(_model, x => x.Id);
            }
            else
            {
                // Guards against enum values other than the two defined.
                throw new NotSupportedException();
            }

            var printer = new TicketPrintDialog(ids);
            printer.ShowDialog();
        }

        void SetModel(IList<TicketView> list)
        {
            // The list is cleared and refilled in place rather than replaced, which keeps the grid
            // bound to _model.
            _model.Clear();
            foreach (var ticket in list)
            {
                _model.Add(ticket);
            }
        }

        void ViewNew()
        {
            Ioc.Resolve<ILog>().Debug("View new count ticket");
            var wi = ShellWorkItem.Instance.LazyGet<CountTicketWI>();
            wi.Show(_workspace);
            wi.ViewNew();
        }
    }
}
