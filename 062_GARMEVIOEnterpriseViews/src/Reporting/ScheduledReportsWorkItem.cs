using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    /// <summary>
    /// Opens the scheduled reports list, which is shown in the shared cloud web browser work item.
    /// </summary>
    public class ScheduledReportsWorkItem : WorkItem
    {
        public void CreateScheduledReports(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Create scheduled reports");

            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowScheduledReportsList(dockWorkspace);
        }
    }
}
