/*
 * Opens the integration settings inside the shared cloud browser work item kept in
 * WorkItemRegistry, creating that work item first if none is registered yet.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Integrations
{
    /// <summary>
    /// Opens the integration settings, which are shown in the shared cloud web browser work item.
    /// </summary>
    public class IntegrationsWorkItem : WorkItem
    {
        public void CreateIntegrations(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Create integrations");

            // The browser work item is created once and kept in the registry, so later calls reuse
            // the registered one instead of adding another.
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowIntegrations(dockWorkspace);
        }
    }
}
