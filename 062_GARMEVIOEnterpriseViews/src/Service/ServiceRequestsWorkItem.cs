/*
 * Hosts the service request editor control in a modal window and offers it to other work items.
 * The ServiceRequest property finds that control in Items, or creates and binds it once. The
 * create and view methods load data into the control and then call Show, which opens it in this
 * work item's own WindowWorkspace. The shared work order and tool browser work items are reached
 * through WorkItemRegistry and created on demand.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Library.Logging;


namespace GARMEVIO.Enterprise.Views.Service
{
    public class ServiceRequestsWorkItem : WorkItem
    {
    #region -- properties --

        /// <summary>
        /// Assigned in the constructor, so each instance owns its own window workspace.
        /// </summary>
        readonly IWorkspace _workspace;
        ctrServiceRequest _ctrServiceRequest;

        /// <summary>
        /// Each read logs a debug message and repeats the Items lookup; Show alone reads it three
        /// times, so one Show writes three log entries.
        /// </summary>
        ctrServiceRequest ServiceRequest
        {
            get
            {
                Ioc.Resolve<Library.Logging.ILog>().Debug("Show service request");
                _ctrServiceRequest = Items.Get<ctrServiceRequest>("ctrServiceRequest");
                if (_ctrServiceRequest == null)
                {
                    _ctrServiceRequest = Items.AddNew<ctrServiceRequest>("ctrServiceRequest");
                    _ctrServiceRequest.Dock = DockStyle.Fill;
                    _ctrServiceRequest.BindMe();
                }

                return _ctrServiceRequest;
            }
        }
    #endregion

    #region -- constructors --

        public ServiceRequestsWorkItem()
        {
            _workspace = new WindowWorkspace();
        }
    #endregion

    #region -- methods --

        public void ConvertServiceRequest(Guid serviceRequestId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("Convert a service request");
            this.EnsureWorkOrderWI();
            WorkItemRegistry.Instance.WorkOrderWI.ViewNewWorkOrder(serviceRequestId);
        }

        /// <summary>
        /// Unlike the browser work items, this one adds the work order work item to the parent's
        /// WorkItems and shows it in the parent's workspace named dockWorkspace, so a parent
        /// holding that workspace is required.
        /// </summary>
        private void EnsureWorkOrderWI()
        {
            if (WorkItemRegistry.Instance.WorkOrderWI == null)
            {
                WorkOrderWorkItem newWorkItem = this.Parent.WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
                WorkItemRegistry.Instance.WorkOrderWI = newWorkItem;
            }
            WorkItemRegistry.Instance.WorkOrderWI.Show(this.Parent.Workspaces["dockWorkspace"]);
        }

        /// <summary>
        /// Data is loaded into the control before the window is opened; the overload below passes
        /// an item id to CreateNew.
        /// </summary>
        public void CreateNewServiceRequest()
        {
            ServiceRequest.CreateNew();
            Show();
        }

        public void CreateNewServiceRequest(Guid itemId)
        {
            ServiceRequest.CreateNew(itemId);
            Show();
        }

        public void Show()
        {
            ISmartPartInfo info = new WindowSmartPartInfo();
            ((WindowSmartPartInfo)info).Modal = true;
            ((WindowSmartPartInfo)info).Title = "Service Request";
            ((WindowSmartPartInfo)info).Height = ServiceRequest.ShowHeight;
            ((WindowSmartPartInfo)info).Width = ServiceRequest.ShowWidth;
            ((WindowSmartPartInfo)info).Icon = Properties.Resources.ValvoTo;
            _workspace.Show(ServiceRequest, info);
            this.Activate();
        }

        public void ShowToolBrowserPopup(IPopUpRecipient addItemsRecipient)
        {
            // The tool browser is registered under this work item on first use, and later calls
            // from any work item reuse the registry instance; the popup is asked for
            // E.ItemType.UniqueTool.
            if (WorkItemRegistry.Instance.ToolBrowserWI == null)
            {
                WorkItemRegistry.Instance.ToolBrowserWI = this.WorkItems.AddNew<ToolBrowserWorkItem>("ToolBrowserWorkItem");
            }
            WorkItemRegistry.Instance.ToolBrowserWI.ShowPopup(null, addItemsRecipient, E.ItemType.UniqueTool);
        }

        public void ViewServiceRequest(Guid serviceRequestId)
        {
            ServiceRequest.ViewServiceRequest(serviceRequestId);
            Show();
        }
    #endregion
    }
}
