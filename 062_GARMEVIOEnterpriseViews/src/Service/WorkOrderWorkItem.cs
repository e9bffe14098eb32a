/*
 * Manages the work order editor as one shared work item: a docked ctrWorkOrder shown through Show,
 * and a separate template instance of the same control shown in a modal window. Show must run
 * first, because it assigns _ctrWorkOrder and _dockWorkspace, which the view, select, save-check
 * and reassign methods use. The template methods load data into the template control, open it and
 * return its CabPopupResult. Service request, tool master browser and transfer work items are
 * reached through WorkItemRegistry and created under this one on first use.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Practices.CompositeUI.EventBroker;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Library.Logging;


namespace GARMEVIO.Enterprise.Views.Service
{
    public class WorkOrderWorkItem : WorkItem
    {
    #region -- fields --

        /// <summary>
        /// Assigned only in Show and null until then, so every method that forwards to it depends
        /// on Show having run.
        /// </summary>
        private ctrWorkOrder _ctrWorkOrder;

        IWorkspace _dockWorkspace;
        /// <summary>
        /// Created once with the object and used only for the template window.
        /// </summary>
        readonly WindowWorkspace _winWorkspace = new WindowWorkspace();
        #endregion

        #region -- properties --

        public Business.Service.WorkOrder Model { get; set; }

        ctrWorkOrder _template;
        /// <summary>
        /// Stored under a different key than the docked control, so the template and the docked
        /// editor are separate instances; on first creation DisplayAs is set before BindMe.
        /// </summary>
        ctrWorkOrder WorkOrderTemplate
        {
            get
            {
                _template = Items.Get<ctrWorkOrder>("ctrWorkOrderTemplate");
                if (_template == null)
                {
                    _template = Items.AddNew<ctrWorkOrder>("ctrWorkOrderTemplate");
                    _template.Dock = DockStyle.Fill;
                    _template.DisplayAs = ctrWorkOrder.DisplayMode.Template;
                    _template.BindMe();
                }

                return _template;
            }
        }
        #endregion

        #region -- methods --

        /// <summary>
        /// Only the first row's itemType is checked; any value other than "T" shows the error and
        /// changes nothing. Otherwise the model records the selection and the docked control's
        /// bindings are reset, which needs both Model and _ctrWorkOrder to be set.
        /// </summary>
        public void AddItems_SelectItemToService(dsScanBoxView data)
        {
            if (data.ScanBoxView[0].itemType != "T")
            {
                MessageBox.Show("You can only create service requests for unique tools.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Model.SelectItemToService(data);

            _ctrWorkOrder.ResetWorkOrderBindings(false);
        }

        private void EnsureServiceRequestWI()
        {
            if (WorkItemRegistry.Instance.ServiceRequestsWI == null)
            {
                ServiceRequestsWorkItem newWorkItem = this.WorkItems.AddNew<ServiceRequestsWorkItem>("ServiceRequestsWorkItem");
                WorkItemRegistry.Instance.ServiceRequestsWI = newWorkItem;
            }
        }

        public void Show(IWorkspace dockWorkspace)
        {
            bool show = false;
            _dockWorkspace = dockWorkspace;

            // Items is checked before CabManager.Show so that BindMe runs only for a newly created
            // control; ClearForm runs on every call, so each Show empties the form.
            _ctrWorkOrder = Items.Get<ctrWorkOrder>("ctrWorkOrder");
            if (_ctrWorkOrder == null)
            {
                show = true;
            }
            _ctrWorkOrder = CabManager.Show<ctrWorkOrder>(this, dockWorkspace, "ctrWorkOrder", "Work Order", DockedLocation.DockedRight);
            if (show)
            {
                _ctrWorkOrder.BindMe();
            }
            _ctrWorkOrder.ClearForm();
        }

        private void ShowTemplate()
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("Show work order template");

            ISmartPartInfo info = new WindowSmartPartInfo();
            ((WindowSmartPartInfo)info).Modal = true;
            ((WindowSmartPartInfo)info).Title = "Service Plan Event Detail";
            ((WindowSmartPartInfo)info).Height = WorkOrderTemplate.ShowHeight;
            ((WindowSmartPartInfo)info).Width = WorkOrderTemplate.ShowWidth;
            ((WindowSmartPartInfo)info).Icon = Properties.Resources.ValvoTo;
            _winWorkspace.Show(WorkOrderTemplate, info);
        }

        public void ShowToolMasterBrowserPopup(AddItems dgCallback)
        {
            if (WorkItemRegistry.Instance.MasterBrowserWI == null)
            {
                WorkItemRegistry.Instance.MasterBrowserWI = this.WorkItems.AddNew<MasterBrowserWorkItem>("MasterBrowserWorkItem");
            }
            WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback);
        }

        public void ReassignThisItem(dsScanBoxView scanBoxView, Guid workOrderId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("Reassign work order item");
            if (WorkItemRegistry.Instance.TransferWI == null)
            {
                TransferWorkItem newWorkItem = this.WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                WorkItemRegistry.Instance.TransferWI = newWorkItem;
            }
            // Uses the workspace saved by Show; the transfer view is shown first and then given
            // the items and the work order id.
            WorkItemRegistry.Instance.TransferWI.Show(_dockWorkspace);
            WorkItemRegistry.Instance.TransferWI.AddItems(scanBoxView);
            WorkItemRegistry.Instance.TransferWI.SetWorkOrderInfo(workOrderId);

        }

        public CabPopupResult ViewNewWorkOrderTemplate(Guid masterId, Guid? itemId)
        {
            // Loads the template, opens it, then reads CabPopupResult from the same control after
            // ShowTemplate returns.
            WorkOrderTemplate.ViewNewWorkOrderTemplate(masterId, itemId);

            ShowTemplate();

            return WorkOrderTemplate.CabPopupResult;
        }

        public CabPopupResult ViewWorkOrderTemplate(Guid workOrderId)
        {
            WorkOrderTemplate.ViewWorkOrderTemplate(workOrderId);
            
            ShowTemplate();
            
            return WorkOrderTemplate.CabPopupResult;
        }

        public void ViewWorkOrder(Guid workOrderId)
        {
            _ctrWorkOrder.ViewWorkOrder(workOrderId);
        }

        public void ViewNewWorkOrder(Guid? serviceRequestId)
        {
            _ctrWorkOrder.ViewNewWorkOrder(serviceRequestId);
        }

        public void ViewServiceRequest(Guid serviceRequestId)
        {
            Ioc.Resolve<Library.Logging.ILog>().Debug("View service request");
            this.EnsureServiceRequestWI();
            WorkItemRegistry.Instance.ServiceRequestsWI.ViewServiceRequest(serviceRequestId);
        }
        
        /// <summary>
        /// Forwards to the docked control's CreateWorkItem; unlike AddItems_SelectItemToService, it
        /// does not touch Model and checks no item type.
        /// </summary>
        public void SelectItemToService(dsScanBoxView scanBoxView)
        {
            _ctrWorkOrder.CreateWorkItem(scanBoxView);
        }

        public void Check4Save()
        {
            _ctrWorkOrder.Check4Save();
        }

        #endregion
    }
}
