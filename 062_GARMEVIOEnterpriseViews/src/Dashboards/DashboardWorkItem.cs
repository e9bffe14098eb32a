/*
 * Drives the dashboard area of a CAB shell. Show stores the dock workspace and activates this work
 * item. Each Show...Dashboard method then opens a CtrDashboardContainer docked right in that
 * workspace and tells it which dashboard to display. The browser methods instead create child work
 * items on first use, keep them in WorkItemRegistry.Instance and show them in the same workspace.
 * Events from the event broker are forwarded to the most recently opened container. Show must run
 * before the other Show... methods, since they all read _workspace.
 */
using System;
using System.Windows.Forms;

using Infragistics.Practices.CompositeUI.WinForms;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;

using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Dashboards {
    public class DashboardWorkItem : WorkItem {
        /// <summary>
        /// Holds the latest container returned by CabManager.Show; it stays null until a dashboard
        /// is opened, which is why the event handlers use ?.
        /// </summary>
        private CtrDashboardContainer _container;
        /// <summary>
        /// Set only by Show; every dashboard and browser method passes it on, so calling them
        /// before Show hands them null.
        /// </summary>
        private IWorkspace _workspace;

        /// <summary>
        /// Published with global scope, so subscribers to this topic anywhere in the work item tree
        /// receive the string passed to ChangeNavigation.
        /// </summary>
        [EventPublication("topic://TWSCShell/NavigationChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<string>> NavigationChangeEvent;

        /// <summary>
        /// Forwards a stockpoint change to the open dashboard. Before any Show...Dashboard call
        /// _container is null, so this handler does nothing.
        /// </summary>
        [EventSubscription("topic://Core/CurrentStockpointChangeEvent", Thread = ThreadOption.UserInterface)]
        public void OnStockpointChange(object sender, DataEventArgs<Guid> e) {
            _container?.NotifyOfCabEvent("topic://Core/CurrentStockpointChangeEvent");
        }

        /// <summary>
        /// Listens for the TransferProcessedEvent topic but forwards it to the container under the
        /// sync-successful topic name; the bool payload is not read.
        /// </summary>
        [EventSubscription("TransferProcessedEvent", Thread = ThreadOption.UserInterface)]
        public void TransferProcessedEvent(object sender, DataEventArgs<bool> e) {
            _container?.NotifyOfCabEvent("topic://TWSCShell/SyncSuccessfulEvent");
        }

        public void ChangeNavigation(string navConstant) {
            // With no subscribers the event is null and nothing happens.
            NavigationChangeEvent?.Invoke(this, new DataEventArgs<string>(navConstant));
        }

        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;

            Activate();
        }

        //control panes are those that are NOT children of a workspace but are still docked in an UltraDockManager
        private void DisallowPinAndClose(Control c)
        {
            // The cast throws InvalidCastException unless the workspace given to Show is an
            // UltraDockWorkspace.
            var uwWorkspace = (UltraDockWorkspace) _workspace;
            uwWorkspace.ControlPanes[c].Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            uwWorkspace.ControlPanes[c].Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
        }

        public void ShowAssignmentDashboard()
        {
            // All dashboard methods use the same smart-part id, "ctrDashboardContainer", and
            // differ only in caption and in the View call; _container is replaced by whatever
            // CabManager returns.
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "Assignments Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);
            _container.ViewTransfersDashboard();
        }

        public void ShowLowLevelBrowser()
        {
            // Created once and stored in the registry singleton, so later calls reuse the same
            // child work item instead of adding another.
            if (WorkItemRegistry.Instance.LowLevelWI == null) WorkItemRegistry.Instance.LowLevelWI = WorkItems.AddNew<LowLevelBrowser.LowLevelBrowserWorkItem>("LowLevelBrowserWorkItem");
            WorkItemRegistry.Instance.LowLevelWI.Show(_workspace);
        }

        public void ShowMaterialsDashboard() {
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "Materials Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);
            _container.ViewMaterialsDashboard();
        }

        public void ShowPurchasingDashboard()
        {
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "Purchasing Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);
            _container.ViewPurchasingDashboard();
        }

        public void ShowServiceDashboard()
        {
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "Service Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);
            _container.ViewServiceDashboard();
        }

        public void ShowSystemDashboard()
        {
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "System Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);
            // Only the System dashboard locks its pane; this runs after CabManager.Show has docked
            // the container, since it looks the container up among the workspace's control panes.
            DisallowPinAndClose(_container);
            _container.ViewSystemDashboard();
        } 

        public void ShowWorkOrderBrowser_OpenWorkOrders()
        {
            if (WorkItemRegistry.Instance.WorkOrdersBrowserWI == null) WorkItemRegistry.Instance.WorkOrdersBrowserWI = WorkItems.AddNew<Service.WorkOrdersBrowserWorkItem>("WorkOrdersBrowserWorkItem");

            // The work orders browser receives the workspace directly rather than through a
            // separate Show call.
            WorkItemRegistry.Instance.WorkOrdersBrowserWI.ShowOpenWorkOrders(_workspace);
        }

        public void ShowToolBrowser_ToolsPastReturnDate()
        {
            if (WorkItemRegistry.Instance.ToolBrowserWI == null)
                WorkItemRegistry.Instance.ToolBrowserWI = WorkItems.AddNew<Tools.ToolBrowser.ToolBrowserWorkItem>("ToolBrowserWorkItem");

            // Show comes first so the browser is displayed in this workspace before
            // ShowToolsPastReturnDate runs.
            WorkItemRegistry.Instance.ToolBrowserWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolBrowserWI.ShowToolsPastReturnDate();
        }

        public void ShowToolBrowser_ToolsInDecommissionLocation(Guid locationId)
        {
            if (WorkItemRegistry.Instance.ToolBrowserWI == null)
                WorkItemRegistry.Instance.ToolBrowserWI = WorkItems
                    .AddNew<Tools.ToolBrowser.ToolBrowserWorkItem>("ToolBrowserWorkItem");

            WorkItemRegistry.Instance.ToolBrowserWI.Show(_workspace);
            // Same lazy creation and call order as the past-return-date method, with locationId
            // passed through unchanged.
            WorkItemRegistry.Instance.ToolBrowserWI.ShowToolsInDecommissionLocation(locationId);
        }

        public void ShowToolsDashboard()
        {
            _container = CabManager.Show<CtrDashboardContainer>(this, _workspace, "ctrDashboardContainer", "Tools Dashboard", Infragistics.Win.UltraWinDock.DockedLocation.DockedRight);

            // Created before ViewToolsDashboard on first use, so the container is handed the
            // registry's instance.
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null) WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<Browser.TWCloud.TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            _container.ViewToolsDashboard(WorkItemRegistry.Instance.TWCloudWebBrowserWI);
        }
    }
}
