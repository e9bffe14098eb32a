/*
 * Opens the requisitions page by delegating to a shared cloud web browser work item.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.Requisitions
{
    public class RequisitionsWorkItem : WorkItem
    {
        #region  Methods 

        public void CreateRequisitions(IWorkspace dockWorkspace, string path)
        {
            Ioc.Resolve<ILog>().Debug("Create Requisitions");

            // The browser work item is created once as a child of this work item and kept in
            // WorkItemRegistry, so later calls, from here or elsewhere, reuse it.
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = WorkItems.AddNew<Browser.TWCloud.TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }
            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowRequisitions(dockWorkspace, path);
        }

        #endregion  Methods 
    }
}
