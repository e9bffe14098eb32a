/*
 * Reads the filter controls, refills one WorkOrdersView through FillBrowser and binds the grid to
 * its DataTable. The Open and Closed radio buttons carry status ids in their Tag, set by BindMe;
 * before that the tags are null, so an Open search passes a null state just like All. Toolbar
 * clicks and grid double clicks go to Search or to the injected work item, which must be set
 * before any view, create or delete action. A delete is confirmed first, then followed by a fresh
 * search so the grid reflects it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Searches work orders by state, assignment and creation date, and opens, creates or
    /// deletes them through the WorkOrdersBrowserWorkItem.
    /// </summary>
    [SmartPart]
    public partial class ctrWorkOrdersBrowser : TWUserControl
    {
        private WorkOrdersBrowserWorkItem _wi;
        /// <summary>
        /// The same view object is refilled by every search, and its DataTable is rebound to the
        /// grid each time.
        /// </summary>
        private readonly WorkOrdersView _browser = new WorkOrdersView();

        public ctrWorkOrdersBrowser()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        /// <summary>
        /// The Composite UI container injects the work item here; there is no getter, so the value
        /// is only reachable through _wi.
        /// </summary>
        [ServiceDependency]
        public WorkOrdersBrowserWorkItem WI
        {
            set { _wi = value; }
        }

        /// <summary>
        /// Called once, when the browser is first shown: adds the toolbar, the state ids and the
        /// default 30-day search.
        /// </summary>
        public void BindMe()
        {
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetWorkOrdersBrowser() });
            var statuses = new ServiceRequestStatusesView();
            statuses.GetServiceRequestStatusesView();
            rbnOpen.Tag = statuses.SelectId("open");
            rbnClosed.Tag = statuses.SelectId("closed");
            // Only the lower date bound is set, so dtpTo stays empty and the first search passes
            // null as the upper bound.
            dtpFrom.Value = DateTime.Now.AddDays(-30);
            Search();
        }

        /// <summary>
        /// Lists every open work order, whenever it was created.
        /// </summary>
        public void ShowOpenWorkOrders()
        {
            rbnOpen.Checked = true;
            clpAssignedTo.SelectedValue = null;
            dtpFrom.Value = null;
            dtpTo.Value = null;
            Search();
        }

        [EventSubscription("WorkOrdersBrowserRefreshRequestEvent", ThreadOption.UserInterface)]
        public void WorkOrdersBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            Search();
        }

        /// <summary>
        /// When All is checked, neither branch matches and null is returned.
        /// </summary>
        private byte? StateId
        {
            get
            {
                if (rbnOpen.Checked) return (byte?)rbnOpen.Tag;
                if (rbnClosed.Checked) return (byte?)rbnClosed.Tag;
                return null;
            }
        }

        private dsWorkOrdersView.WorkOrdersViewRow SelectedWorkOrder
        {
            get
            {
                var row = browserGrid.ActiveRow;
                // The grid is bound to a DataTable, so each row's ListObject is a DataRowView
                // whose Row is cast to the typed work order row.
                return row == null ? null : (dsWorkOrdersView.WorkOrdersViewRow)((DataRowView)row.ListObject).Row;
            }
        }

        private void Search()
        {
            using (new WaitCursorChanger(this))
            {
                // The date editors hold object values; a null stays null and anything else is
                // unboxed to DateTime, while the other null arguments are passed through
                // unchanged.
                _browser.FillBrowser(null, StateId, null, clpAssignedTo.SelectedValue,
                    dtpFrom.Value == null ? (DateTime?)null : (DateTime)dtpFrom.Value,
                    dtpTo.Value == null ? (DateTime?)null : (DateTime)dtpTo.Value,
                    null);
                browserGrid.DataSource = _browser.DataTable;
            }
        }

        private void ViewWorkOrder()
        {
            // With no active row, this does nothing.
            if (SelectedWorkOrder != null)
                _wi.ViewWorkOrder(SelectedWorkOrder.workOrderId);
        }

        private void DeleteWorkOrder()
        {
            var wo = SelectedWorkOrder;
            if (wo == null)
                return;
            // Button2 makes No the default, so pressing Enter does not delete.
            if (MessageBox.Show("Are you sure you want to delete the selected work order?", "Delete?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // A null item description is sent as an empty string, because reading a null
            // typed-dataset column directly throws.
            _wi.DeleteWorkOrder(wo.workOrderId, wo.number, wo.IsitemDescriptionNull() ? string.Empty : wo.itemDescription);
            Search();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Passing null creates an order with no service request behind it.
                case "sec_01_10_01_WCreateWorkOrder":
                    _wi.ViewNewWorkOrder(null);
                    break;
                case "sec_01_10_00_WViewWorkOrder":
                    ViewWorkOrder();
                    break;
                case "sec_01_10_03_WDeleteWorkOrder":
                    DeleteWorkOrder();
                    break;
                // Any other tool key falls through the switch and is ignored.
                case "Cancel":
                    CloseMyPane(this);
                    break;
            }
        }

        private void browserGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewWorkOrder();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
