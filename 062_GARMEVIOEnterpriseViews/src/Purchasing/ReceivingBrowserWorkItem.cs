/*
 * Opens the receiving browser in a docking workspace and passes its requests to the shared
 * receiving ticket work item kept in WorkItemRegistry. Show stores the workspace that the later
 * calls pass on, so it must run first. Opening a purchase order or a receipt creates the ticket
 * work item as a child of this one when the registry has none, shows it, then hands over the id.
 */
using System;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;


using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public class ReceivingBrowserWorkItem : WorkItem 
    {
        /// <summary>
        /// Workspace from the most recent Show call; it is handed to the ticket work item.
        /// </summary>
        private IWorkspace _workspace;
        
        #region WorkItem Management
        /// <summary>
        /// Show the Receiving Browser
        /// </summary>
        /// <param name="dockWorkspace">IWorkspace of Docking Manager</param>
        public void Show(IWorkspace dockWorkspace)
        {
            bool _init = false;
            _workspace = dockWorkspace;

            //Check if the Browser has been loaded before - if not only then Init and BindMe
            ctrReceivingBrowser ucReceivingBrowser = Items.Get<ctrReceivingBrowser>("ctrPOBrowser");
            if (ucReceivingBrowser == null)
            {
                _init = true;
            }

            // The view is shown under the name "ctrPOBrowser", the same name the lookup
            // above uses.
            ucReceivingBrowser = CabManager.Show<ctrReceivingBrowser>(this, _workspace, "ctrPOBrowser", "Receiving Browser");

            // Init and BindMe run only when no view was found before the CabManager.Show call, so
            // repeated Show calls do not bind the view again.
            if (_init)
            {
                ucReceivingBrowser.Init();
                ucReceivingBrowser.BindMe();
            }
        }
        #endregion

        /// <summary>
        /// Both branches show the ticket work item before handing over the id; the first branch
        /// also stores the newly created instance in the registry so later calls reuse it.
        /// </summary>
        public void ShowPurchaseOrder(Guid PurchaseOrderId)
        {
            if (WorkItemRegistry.Instance.ReceivingTicketWI == null)
            {
                WorkItemRegistry.Instance.ReceivingTicketWI = this.WorkItems.AddNew<ReceivingTicketWorkItem>("ReceivingTicketWorkItem");
                WorkItemRegistry.Instance.ReceivingTicketWI.Show(_workspace);
                WorkItemRegistry.Instance.ReceivingTicketWI.ShowPurchaseOrder(PurchaseOrderId);
            }
            else
            {
                WorkItemRegistry.Instance.ReceivingTicketWI.Show(_workspace);
                WorkItemRegistry.Instance.ReceivingTicketWI.ShowPurchaseOrder(PurchaseOrderId);
            }
        }

        /// <summary>
        /// Follows the same pattern as ShowPurchaseOrder, but for a receipt id; the Show call
        /// beforehand makes sure the ticket view exists.
        /// </summary>
        public void ShowReceiptDetail(Guid ReceiptHeaderId)
        {
            if (WorkItemRegistry.Instance.ReceivingTicketWI == null)
            {
                WorkItemRegistry.Instance.ReceivingTicketWI = this.WorkItems.AddNew<ReceivingTicketWorkItem>("ReceivingTicketWorkItem");
                WorkItemRegistry.Instance.ReceivingTicketWI.Show(_workspace);
                WorkItemRegistry.Instance.ReceivingTicketWI.ShowReceiptDetail(ReceiptHeaderId);
            }
            else
            {
                WorkItemRegistry.Instance.ReceivingTicketWI.Show(_workspace);
                WorkItemRegistry.Instance.ReceivingTicketWI.ShowReceiptDetail(ReceiptHeaderId);
            }
        }
    }
}
