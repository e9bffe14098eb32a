/*
 * Shows the work orders browser and sends work order actions to the shared work order work item.
 * Both public Show methods go through one private helper that remembers the workspace, docks the
 * browser and binds it only when it is newly created. ShowOpenWorkOrders then asks the browser to
 * show open orders. Viewing a work order first ensures the shared work item exists and is shown in
 * the remembered workspace, then forwards the id.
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
    public class WorkOrdersBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// Set by Show; EnsureWorkOrderWI shows the work order view here, so a Show call must come
        /// first.
        /// </summary>
        IWorkspace _workspace;

        /// <summary>
        /// Creates the work order work item as a child of this one only when the registry has none;
        /// in both cases it is shown in _workspace, which also sets up the control that
        /// ViewNewWorkOrder and ViewWorkOrder use.
        /// </summary>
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
            ctrWorkOrdersBrowser workOrders;
            Show(workspace, out workOrders);
        }

        public void ShowOpenWorkOrders(IWorkspace workspace)
        {
            ctrWorkOrdersBrowser workOrders;
            Show(workspace, out workOrders);
            workOrders.ShowOpenWorkOrders();
        }

        private void Show(IWorkspace workspace, out ctrWorkOrdersBrowser workOdersBrowser)
        {
            bool show = false;
            _workspace = workspace;
            workOdersBrowser = this.Items.Get<ctrWorkOrdersBrowser>("WorkOrdersBrowser");
            if (workOdersBrowser == null)
            {
                show = true;
            }
            workOdersBrowser = CabManager.Show<ctrWorkOrdersBrowser>(this, workspace, "WorkOrdersBrowser", "Work Orders Browser");
            if (show)
            {
                workOdersBrowser.BindMe();
            }
        }

        public void ViewNewWorkOrder(Guid? serviceRequestId)
        {
            // Only the log message depends on whether an id was given; the nullable id is
            // forwarded unchanged.
            if (!serviceRequestId.HasValue)
            {
                Ioc.Resolve<Library.Logging.ILog>().Debug("View new work order (no service request)");
            }
            else
            {
                Ioc.Resolve<Library.Logging.ILog>().Debug("View new work order (from service request)");
            }
            this.EnsureWorkOrderWI();
            WorkItemRegistry.Instance.WorkOrderWI.ViewNewWorkOrder(serviceRequestId);
        }

        public void ViewWorkOrder(Guid workOrderId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("View work order");
            this.EnsureWorkOrderWI();
            WorkItemRegistry.Instance.WorkOrderWI.ViewWorkOrder(workOrderId);
        }

        /// <summary>
        /// Deletes through the business layer, then refreshes the recycle bin only if its work item
        /// exists.
        /// </summary>
        public void DeleteWorkOrder(Guid workOrderId, int number, string description)
        {
            WorkOrders workOrders = new WorkOrders();
            workOrders.Delete(workOrderId, number, description);
            if (WorkItemRegistry.Instance.RecycleBinWI != null)
            {
                WorkItemRegistry.Instance.RecycleBinWI.Refresh();
            }
        }
    }
}
