using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.DataSource
{
    /// <summary>
    /// Opens the catalog search, which is shown in the shared cloud web browser work item.
    /// </summary>
    public class DataSourceWorkItem : WorkItem
    {
        /// <summary>
        /// assetKind "T" searches tools, "M" materials.
        /// </summary>
        public void CreateCatalogSearch(IWorkspace dockWorkspace, string assetKind)
        {
            Ioc.Resolve<ILog>().Debug("Create catalog search");

            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowTWCloudCatalogSearch(dockWorkspace, assetKind);
        }
    }
}
