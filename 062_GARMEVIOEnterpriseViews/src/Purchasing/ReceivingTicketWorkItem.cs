/*
 * Hosts the receiving ticket view as a tabbed pane docked at the top of the workspace and forwards
 * purchase order and receipt requests to it. Show finds or creates the view and must run before
 * LoadPurchaseOrder or ShowReceiptDetail, which use the view without a null check. Requests to
 * open a purchase order go instead to the shared detail work item in WorkItemRegistry.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.WinForms;

using Infragistics.Win.UltraWinDock;
using Infragistics.Practices.CompositeUI.WinForms;

using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public class ReceivingTicketWorkItem : WorkItem 
    {
        IWorkspace _workspace;
        /// <summary>
        /// Set by Show; null until then.
        /// </summary>
        ctrReceivingTicket _ticket;

        #region Public Methods
        /// <summary>
        /// Passes the selected browser row straight to the view to start receiving against that
        /// order.
        /// </summary>
        public void LoadPurchaseOrder(dsPOBrowserView.POBrowserViewRow drPurchaseOrder)
        {
            _ticket.ReceiveAgainstPO(drPurchaseOrder);
        }

        /// <summary>
        /// Show the Receiving Ticket
        /// </summary>
        /// <param name="dockWorkspace">IWorkspace of Docking Manager</param>
        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;

            bool _init = false;

            //Check if the ReceivingTicket is loaded
            _ticket = Items.Get<ctrReceivingTicket>("ctrReceivingTicket");
            UltraDockSmartPartInfo _ticketInfo = new UltraDockSmartPartInfo();
            _ticketInfo.DefaultLocation = DockedLocation.DockedTop;
            _ticketInfo.DefaultPaneStyle = ChildPaneStyle.Tabbed;
            _ticketInfo.PreferredGroup = "DockTop";
            _ticketInfo.Title = "Receiving Ticket";

            // The view is created under a fixed name once per work item, and it is bound only at
            // that point.
            if (_ticket == null)
            {
                _ticket = Items.AddNew<ctrReceivingTicket>("ctrReceivingTicket");
                _init = true;
            }

            _workspace.Show(_ticket, _ticketInfo);
            _workspace.Show(_ticket, _ticketInfo);

            CabManager.ApplyDockSettings(dockWorkspace, _ticket, DockedLocation.DockedTop);

            if (_init)
                _ticket.BindMe();
        }
      
        /// <summary>
        /// Creates the detail work item as a child of this one when the registry has none, then
        /// shows it before the edit so that its view is set.
        /// </summary>
        public void ShowPurchaseOrder(Guid PurchaseOrderId)
        {
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = this.WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
            }

            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.EditPurchaseOrder(PurchaseOrderId);
        }

        public void ShowReceiptDetail(Guid ReceiptHeaderid)
        {
            _ticket.DisplayReceipt(ReceiptHeaderid);
        }
        #endregion
    }
}
