using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Sensors
{
    /// <summary>
    /// Opens the sensors (tags) page, which is shown in the shared cloud web browser work item.
    /// </summary>
    public class SensorsWorkItem : WorkItem
    {
        public void CreateSensors(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Create sensors");

            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowSensors(dockWorkspace);
        }
    }
}
