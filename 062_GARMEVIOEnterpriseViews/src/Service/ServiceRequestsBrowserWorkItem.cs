/*
 * Connects the service request browser to the shared service request and work order work items.
 * Show docks the browser control into a given workspace and remembers that workspace. Convert,
 * create and view look up the shared work item in WorkItemRegistry, create it as a child of this
 * work item on first use, and forward the call to it. Delete goes straight to the business layer
 * and then refreshes the recycle bin if one exists.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;


namespace GARMEVIO.Enterprise.Views.Service
{
    public class ServiceRequestsBrowserWorkItem : WorkItem
    {
    #region -- fields --

        /// <summary>
        /// Set by Show and read by EnsureWorkOrderWI, so Show must run before
        /// ConvertServiceRequest.
        /// </summary>
        IWorkspace _workspace;
    #endregion

    #region -- methods --

        public void ConvertServiceRequest(Guid serviceRequestId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("Convert a service request");
            // ViewNewWorkOrder acts on the control that WorkOrderWorkItem.Show assigns, so
            // EnsureWorkOrderWI, which calls that Show, must come first.
            this.EnsureWorkOrderWI();
            WorkItemRegistry.Instance.WorkOrderWI.ViewNewWorkOrder(serviceRequestId);
        }

        public void CreateNewServiceRequest()
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("Create a service request");
            this.EnsureServiceRequestWI();
            WorkItemRegistry.Instance.ServiceRequestsWI.CreateNewServiceRequest();
        }

        public void DeleteServiceRequest(Guid serviceRequestId, int number, string description)
        {
            ServiceRequests serviceReqs = new ServiceRequests();
            serviceReqs.Delete(serviceRequestId, number, description);
            // The recycle bin is refreshed only when its work item has been created; otherwise the
            // delete ends here.
            if (WorkItemRegistry.Instance.RecycleBinWI != null)
            {
                WorkItemRegistry.Instance.RecycleBinWI.Refresh();
            }
        }

        private void EnsureServiceRequestWI()
        {
            if (WorkItemRegistry.Instance.ServiceRequestsWI == null)
            {
                ServiceRequestsWorkItem newWorkItem = this.WorkItems.AddNew<ServiceRequestsWorkItem>("ServiceRequestsWorkItem");
                WorkItemRegistry.Instance.ServiceRequestsWI = newWorkItem;
            }
        }

        private void EnsureWorkOrderWI()
        {
            if (WorkItemRegistry.Instance.WorkOrderWI != null)
            {
                WorkItemRegistry.Instance.WorkOrderWI.Show(_workspace);
            }
            else
            {
                WorkOrderWorkItem newWorkItem = this.WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
                WorkItemRegistry.Instance.WorkOrderWI = newWorkItem;
                WorkItemRegistry.Instance.WorkOrderWI.Show(_workspace);
            }
        }

        public void Show(IWorkspace workspace)
        {
            bool show = false;
            _workspace = workspace;
            // This lookup runs before CabManager.Show to find out whether the control is new;
            // BindMe runs only when it was not yet among Items under that id, so repeated calls
            // don't bind it again.
            ctrServiceRequestBrowser ctrSRB = this.Items.Get<ctrServiceRequestBrowser>("ServiceRequestBrowser");
            if (ctrSRB == null)
            {
                show = true;
            }
            ctrSRB = CabManager.Show<ctrServiceRequestBrowser>(this, workspace, "ServiceRequestBrowser", "Service Request Browser");
            if (show)
            {
                ctrSRB.BindMe();
            }
        }

        public void ViewServiceRequest(Guid serviceRequestId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("View service request");
            this.EnsureServiceRequestWI();
            WorkItemRegistry.Instance.ServiceRequestsWI.ViewServiceRequest(serviceRequestId);
        }

    #endregion

    }
}
