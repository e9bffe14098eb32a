/*
 * Opens work orders in the control, either a new one, an existing one or a new template.
 * ViewNewWorkOrder and the two private methods fill the form at once: each resolves a fresh
 * WorkOrder model, creates or loads its data, binds bsWorkOrdersView to the model's view and calls
 * LoadWorkOrder. The two public template methods only store an OnActivate command and its ids and
 * load nothing themselves. Any failure while filling the form shows a message, submits the error
 * and closes the pane.
 */
using System;
using System.Data.Sql;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabControl.Events;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Shared;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Data;

using GARMEVIO.Enterprise.Business.Purchasing;
using C1.Win.C1Report;
using Microsoft.Practices.CompositeUI;

namespace GARMEVIO.Enterprise.Views.Service {
    public partial class ctrWorkOrder : TWUserControl, IDetail, IPopUpRecipient {

        public void ViewNewWorkOrder(Guid? serviceRequestId) {
            try {
                tabWorkspace.SelectedTab = tabWorkspace.Tabs[0];
                tbxServicePerformed.Focus();
                // A fresh model is resolved on each call, so no rows from an earlier order carry
                // over into this one.
                Model = Ioc.Resolve<WorkOrder>();
                Model.CreateNew(serviceRequestId);
                // The binding source is pointed at the model's view only after CreateNew has run,
                // and before LoadWorkOrder.
                bsWorkOrdersView.DataSource = Model.WorkOrdersView;
                LoadWorkOrder();
            }
            catch (Exception ex) {
                MessageBox.Show("Unable to create work order.  Please try again.");
                // Errors are submitted and the pane closed instead of leaving a half-built order
                // on screen.
                Errors.Submit(ex);
                CloseMyPane(this);
            }
        }

        public void ViewWorkOrderTemplate(Guid workOrderId) {
            // Nothing is loaded here; the command and the id stay stored in OnActivate and
            // OnActivateData.
            OnActivate = OnActivateCommand.ViewExisting;
            OnActivateData = new List<Guid?>();
            OnActivateData.Add(workOrderId);
        }
        
        public void ViewNewWorkOrderTemplate(Guid masterId, Guid? itemId) {
            OnActivate = OnActivateCommand.ViewNew;
            // The list holds masterId first and itemId second, and itemId may be null.
            OnActivateData = new List<Guid?>();
            OnActivateData.Add(masterId);
            OnActivateData.Add(itemId);
        }

        private void _ViewWorkOrder(Guid workOrderId) {
            try {
                tabWorkspace.SelectedTab = tabWorkspace.Tabs[0];
                tbxServicePerformed.Focus();
                Model = Ioc.Resolve<WorkOrder>();
                // The second argument is passed as false on this path.
                Model.Load(workOrderId, false);
                bsWorkOrdersView.DataSource = Model.WorkOrdersView;
                LoadWorkOrder();
            }
            catch (Exception ex) {
                MessageBox.Show("Unable to load work order.  Please try again.");
                Errors.Submit(ex);
                CloseMyPane(this);
            }
        }

        private void _ViewNewWorkOrderTemplate(Guid masterId, Guid? itemId) {
            try {
                tabWorkspace.SelectedTab = tabWorkspace.Tabs[0];
                tbxServicePerformed.Focus();
                Model = Ioc.Resolve<WorkOrder>();
                Model.CreateNew(null);
                // A template order starts in the template status rather than the default that
                // CreateNew(null) sets, since it has no service request behind it.
                Model.WorkOrderRow.statusId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Template].statusId;
                Model.WorkOrderRow.masterId = masterId;
                // Without an item id the row keeps the itemId value that CreateNew left.
                if(itemId.HasValue)
                    Model.WorkOrderRow.itemId = itemId.Value;
                bsWorkOrdersView.DataSource = Model.WorkOrdersView;
                LoadWorkOrder();
            }
            catch (Exception ex) {
                MessageBox.Show("Unable to create work order.  Please try again.");
                Errors.Submit(ex);
                CloseMyPane(this);
            }
        }

        protected override void Dispose(bool disposing) {
            // components can be null, so it is checked before it is disposed.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
