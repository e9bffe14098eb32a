/*
 * Opens the company settings page through a single TWCloud browser work item. That work item is
 * kept in a process-wide registry and created the first time it is needed, then asked to show the
 * settings in the given workspace.
 */
using C1.Win.C1Report;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Administration.CompanySettings
{
    public class CompanySettingsWorkItem : WorkItem
    {
        public void CreateCompanySettings(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Create company settings");

            // Checking the registry slot first means later calls reuse the same child work item
            // instead of adding another one.
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowTWCompanySettings(dockWorkspace);
        }
    }
}
