/*
 * Shows the master browser control docked in a given workspace or as a modal popup, and routes
 * actions taken in it to other work items. The workspace passed to Show is kept and used as the
 * target for the routed actions, so Show should come first. Most routes fetch a shared work item
 * from WorkItemRegistry, create it as a child of this one on first use, show it, then call its
 * action. The web routes share one browser work item. ShowPopup stores the AddItems callback that
 * OnAddItems later invokes.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.Share;
using Infragistics.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Purchasing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Enterprise.Views.Tools.MasterBrowser
{
    public class MasterBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// The docked and popup views are kept under separate item keys, so each has its own
        /// instance.
        /// </summary>
        private ctrMasterBrowser _myMainView;
        private ctrMasterBrowser _myPopUpView;
        private IWorkspace _workspace;
        /// <summary>
        /// Set by the latest ShowPopup call; OnAddItems forwards the chosen ids to it.
        /// </summary>
        private AddItems _dgAddItems;

        public void ShowPopup(AddItems dgAddItems)
        {
            // Defaults to allowing multiple selection.
            ShowPopup(dgAddItems, true);
        }

        public void ShowPopup(AddItems dgAddItems, bool allowMultiple)
        {
            _dgAddItems = dgAddItems;
            bool refreshIt = false;
            // Create the workspace to use for window smart parts.
            WindowWorkspace myWorkspace = new WindowWorkspace();

            Ioc.Resolve<ILog>().Debug("Show model browser (in popup)");
            // The popup view is reused across calls. It is created and bound only on the first
            // call (refreshIt), while AllowMultipleSelection is reapplied every time because each
            // caller may pass a different value.
            _myPopUpView = Items.Get<ctrMasterBrowser>("ctrPopUpMasterBrowser");

            if (_myPopUpView == null)
            {
                refreshIt = true;
                _myPopUpView = Items.AddNew<ctrMasterBrowser>("ctrPopUpMasterBrowser");
                _myPopUpView.IsPopUp = true;
                _myPopUpView.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            _myPopUpView.AllowMultipleSelection = allowMultiple;

            // Indicate that we wanted to show the embedded view in a window.
            ISmartPartInfo window = new WindowSmartPartInfo();
            ((WindowSmartPartInfo)window).Modal = true;
            ((WindowSmartPartInfo)window).Title = "Tool Model Browser";
            ((WindowSmartPartInfo)window).Height = 500;
            ((WindowSmartPartInfo)window).Width = 750;
            ((WindowSmartPartInfo)window).Icon = Properties.Resources.ValvoTo;


            if (refreshIt)
            {
               _myPopUpView.BindMe();
            }

            // Show the view in the window, allowing me to customize the window further if I want.
            myWorkspace.Show(_myPopUpView, window);

            Activate();
        }
       
        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;

            Ioc.Resolve<ILog>().Debug("Show model browser");
            _myMainView = Items.Get<ctrMasterBrowser>("ctrMasterBrowser");
            // The lookup before CabManager.Show records whether the view existed yet, and the view
            // is bound only when it did not.
            bool refreshBinding = (_myMainView == null);
            _myMainView = CabManager.Show<ctrMasterBrowser>(this, dockWorkspace, "ctrMasterBrowser", "Tool Model Browser");           
            _myMainView.IsPopUp = false;

            if (refreshBinding)
            {
                _myMainView.BindMe();
            }
        }

        public void OnAddItems(Guid[] masterIds)
        {
            Ioc.Resolve<ILog>().Debug("Add items");
            // Does nothing when no popup has supplied a callback.
            if (_dgAddItems != null)
            {
                _dgAddItems(masterIds);
            }
        }     

        public void WorkWithMasterDetail(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("Edit tool master");            
            // One ToolMasterWI is created and then shared through the registry.
            // WorkWithMasterDetail, NewToolMaster and CopyToolMaster all reuse it.
            if (WorkItemRegistry.Instance.ToolMasterWI == null)
            {
                WorkItemRegistry.Instance.ToolMasterWI = WorkItems.AddNew<Item.WorkItems.ToolMasterWorkItem>("ToolMasterWorkItem");
            }           
            WorkItemRegistry.Instance.ToolMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolMasterWI.EditToolMaster(masterId, true);
        }

        public void NewToolMaster()
        {
            Ioc.Resolve<ILog>().Debug("New tool master");
            if (WorkItemRegistry.Instance.ToolMasterWI == null)
            {
                WorkItemRegistry.Instance.ToolMasterWI = WorkItems.AddNew<Item.WorkItems.ToolMasterWorkItem>("ToolMasterWorkItem");
            }
            WorkItemRegistry.Instance.ToolMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolMasterWI.CreateNewToolMaster();
        }

        public void NewToolMasterWebView()
        {
            Ioc.Resolve<ILog>().Debug("New tool master (Web)");
            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogSearch(_workspace, "T");
        }

        public void CopyToolMaster(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("Copy tool master");
            if (WorkItemRegistry.Instance.ToolMasterWI == null)
            {
                WorkItemRegistry.Instance.ToolMasterWI = WorkItems.AddNew<Item.WorkItems.ToolMasterWorkItem>("ToolMasterWorkItem");
            }
            WorkItemRegistry.Instance.ToolMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolMasterWI.CopyMaster(masterId);

        }

        public void NewToolFromMaster(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("New tool from master");
            if (WorkItemRegistry.Instance.ToolWI == null)
            {
                WorkItemRegistry.Instance.ToolWI = WorkItems.AddNew<Item.WorkItems.ToolWorkItem>("ToolWorkItem");
            }
            WorkItemRegistry.Instance.ToolWI.Show(_workspace);
            WorkItemRegistry.Instance.ToolWI.CreateNewToolFromMaster(masterId);
        }

        public void NewToolFromMasterWebView(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("New tool from master (Web)");
            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogModel(_workspace, masterId, "T");
        }


        public void AddInventoryWebView(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("Add Inventory (Web)");
            // Makes the same call as NewToolFromMasterWebView.
            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogModel(_workspace, masterId, "T");
        }


        public void AddAccessory(Guid[] masterIds)
        {
            Ioc.Resolve<ILog>().Debug("Add accessory");
            // Unlike the other routes, this one never creates the tool work item, so accessories
            // are added only if one already exists.
            if (WorkItemRegistry.Instance.ToolWI != null)
            {
                WorkItemRegistry.Instance.ToolWI.Show(_workspace);
                WorkItemRegistry.Instance.ToolWI.AddAccessories(masterIds);
            }
        }

        public void AddToPickTicketAsToPick(Guid[] masterIds)
        {
            if (WorkItemRegistry.Instance.PickTicketWI == null)
            {
                WorkItemRegistry.Instance.PickTicketWI = WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
            }           
            WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
            WorkItemRegistry.Instance.PickTicketWI.AddMastersAsToPick(masterIds);
        }

        public void AddToPurchaseOrder(dsScanBoxView addends)
        {
            Ioc.Resolve<ILog>().Debug("Adding model from master browser to purchase order");
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
            }
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.AddItem(addends);
        }

        /// <summary>
        /// Refreshes whichever of the two views has been created so far.
        /// </summary>
        public void RefreshBrowser()
        {
            if (_myMainView != null)
            {
                _myMainView.RefreshBrowser();
            }

            if (_myPopUpView != null)
            {
                _myPopUpView.RefreshBrowser();
            }
        }

        /// <summary>
        /// Creates the shared web browser work item on first use, registers it, and returns the
        /// registry's instance.
        /// </summary>
        private GARMEVIO.Enterprise.Views.Browser.TWCloud.TWCloudWebBrowserWorkItem GetOrCreateTWCloudWebBrowserWorkItem()
        {
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null) WorkItemRegistry.Instance.TWCloudWebBrowserWI = this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Browser.TWCloud.TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            return WorkItemRegistry.Instance.TWCloudWebBrowserWI;
        }
    }
}
