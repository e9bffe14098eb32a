/*
 * Opens the Procore page docked to the right of the given workspace. On first use it creates the
 * shared cloud browser work item and stores it in the registry, and later calls reuse it.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Browser.TWCloud
{
    /// <summary>
    /// Shows the Procore page of the cloud, held by the shared cloud web browser work item.
    /// </summary>
    public class ProcoreBrowserWorkItem : WorkItem
    {
        public void Show(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show Procore");

            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            var browserWorkItem = WorkItemRegistry.Instance.TWCloudWebBrowserWI;
            var view = CabManager.Show<TWCloudWebBrowserWorkItem.Procore>(browserWorkItem, dockWorkspace, "Procore", "Procore", DockedLocation.DockedRight);
            // The view is bound to the shared work item and reloaded on every Show, so reopening
            // it fetches the page again.
            view.SetWorkItem(browserWorkItem);
            view.Reload();
        }
    }
}
