/*
 * Opens the purchase order browser in a docking workspace and sends its actions on to other
 * screens. Deleting moves an order to the recycle bin, editing or creating opens the shared detail
 * work item, and receiving opens the shared receiving ticket work item. Those work items are kept
 * in the WorkItemRegistry singleton, so whichever screen first needs one creates it as its own
 * child and later callers reuse that instance. Show must run first, since it stores the workspace
 * and the browser view that the other methods use.
 */
using System; 

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;

using Infragistics.Practices.CompositeUI.WinForms;

using GARMEVIO.Library.Logging;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    public class POBrowserWorkItem : WorkItem 
    {
        /// <summary>
        /// Workspace from the most recent Show call; it is passed on to each child work item this
        /// class opens.
        /// </summary>
        private IWorkspace _workspace;
        private ctrPOBrowser _poBrowser;

        #region WorkItem Management
        /// <summary>
        /// Show the PO Browser
        /// </summary>
        /// <param name="dockWorkspace">IWorkspace of Docking Manager</param>
        public void Show(IWorkspace dockWorkspace)
        {
            bool _init = false;
            _workspace = dockWorkspace;

            //Check if the Browser has been loaded before - if not only then Init and BindMe
            _poBrowser = Items.Get<ctrPOBrowser>("ctrPOBrowser");
            if (_poBrowser == null)
            {
                _init = true;
            }

            // CabManager.Show returns the view under this name whether or not it existed before,
            // so the _init flag taken just above is the only record of a first load; Init and
            // BindMe therefore run once per view, not on every Show.
            _poBrowser = CabManager.Show<ctrPOBrowser>(this, _workspace, "ctrPOBrowser", "Purchase Order Browser");

            if (_init)
            {
                _poBrowser.Init();
                _poBrowser.BindMe();
            }
        }
        #endregion

        /// <summary>
        /// Recycle the Selected PO
        /// </summary>
        /// <param name="drPurchaseOrder">Selected PurchaseOrder DataRow</param>

        public void DeletePurchaseOrder(dsPOBrowserView.POBrowserViewRow drPurchaseOrder)
        {
            RecycleBin _rb = new RecycleBin();

            _rb.Recycle(drPurchaseOrder.PurchaseOrderId, drPurchaseOrder.PONumber, string.Empty, RecordType.PurchaseOrder);

            // Uses the view stored by Show, so calling this before Show throws a
            // NullReferenceException.
            _poBrowser.RefreshBrowser();

            //Refresh Recycle Bin if it was opened
            if (WorkItemRegistry.Instance.RecycleBinWI != null)
            {
                // A null registry entry means the recycle bin has not been opened, and it is then
                // left alone.
                WorkItemRegistry.Instance.RecycleBinWI.Refresh();
            }
        }

        public void EditExistingPO(Guid PurchaseOrderId)
        {
            //Log the Call
            Ioc.Resolve<ILog>().Debug("Edit Existing PO - "+PurchaseOrderId);

            // The detail work item is created once, as a child of this work item, and stored in
            // the registry so the receiving screens reuse the same instance.
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                PODetailWorkItem _pdWI = this.WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = _pdWI;
            }

            // Show must come before EditPurchaseOrder because Show sets the detail view that
            // EditPurchaseOrder works on.
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.EditPurchaseOrder(PurchaseOrderId);
        }

        /// <summary>
        /// Assumes the detail work item already exists in the registry, as EditExistingPO or
        /// CreateNewPO leave it; if it does not, this throws a NullReferenceException.
        /// </summary>
        public void ActivateCurrentEdit()
        {
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
        }

        public void CreateNewPO(dsScanBoxView ds)
        {
            //Log the Call
            Ioc.Resolve<ILog>().Debug("Create PurchaseOrder");

            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                PODetailWorkItem _pdWI = this.WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = _pdWI;
            }
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            // A null data set is allowed here and gives a new order with no items added.
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.CreateNewPurchaseOrder(ds);
        }

        public void RecieveAgainstPO(dsPOBrowserView.POBrowserViewRow drPurchaseOrder)
        {
            //Log the Call
            Ioc.Resolve<ILog>().Debug("Receiving against PO - " + drPurchaseOrder.PurchaseOrderId.ToString());

            // The receiving ticket work item follows the same create-once rule and is shared
            // through the registry with the receiving browser.
            if (WorkItemRegistry.Instance.ReceivingTicketWI == null)
            {
                ReceivingTicketWorkItem _rtWI = this.WorkItems.AddNew<ReceivingTicketWorkItem>("ReceivingTicketWorkItem");
                WorkItemRegistry.Instance.ReceivingTicketWI = _rtWI;
            }

            WorkItemRegistry.Instance.ReceivingTicketWI.Show(_workspace);
            // Show sets the ticket view before LoadPurchaseOrder uses it.
            WorkItemRegistry.Instance.ReceivingTicketWI.LoadPurchaseOrder(drPurchaseOrder);
        }

        /// <summary>
        /// Refresh the Purchase Order Browser
        /// </summary>
        public void RefreshBrowser()
        {
            // Does nothing before the first Show, when no browser view has been stored yet.
            if (_poBrowser != null)
                _poBrowser.RefreshBrowser();
        }
    }
}
