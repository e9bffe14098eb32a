/*
 * Hosts a material master browser view, either docked in a workspace or in a modal popup window,
 * and passes the actions chosen in that browser on to other work items. Show and ShowPopup keep
 * separate view instances under different item keys, and each view is bound only when it is first
 * created. Most action methods look up their target work item in the shared WorkItemRegistry,
 * create it as a child of this work item if it is missing, show it in the workspace saved by Show,
 * and then hand it the selected master ids. Show has to run before these actions because
 * _workspace stays null until it does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Library.Logging;


namespace GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser
{
    public class MaterialMasterBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// Docked browser view. RefreshBrowser refreshes it together with the popup view.
        /// </summary>
        private ctrMaterialMasterBrowser _mainView;
        private ctrMaterialMasterBrowser _popUpView;
        /// <summary>
        /// Callback supplied by ShowPopup. OnAddItems forwards the selected ids to it and does
        /// nothing while it is null.
        /// </summary>
        private AddItems _dgAddItems;
        /// <summary>
        /// Workspace from the last Show call. Every forwarded work item is shown here, so it is
        /// still null if only ShowPopup has been used.
        /// </summary>
        private IWorkspace _workspace;

        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show material model browser");
            // The lookup happens before CabManager.Show so the code can tell whether a docked view
            // already existed.
            _mainView = base.Items.Get<ctrMaterialMasterBrowser>("ctrMaterialMasterBrowser");

            bool newView = _mainView == null;

            _mainView = CabManager.Show<ctrMaterialMasterBrowser>(this, dockWorkspace, "ctrMaterialMasterBrowser", "Material Model Browser");
            // IsPopUp is reset on every call, even when an existing view is shown again.
            _mainView.IsPopUp = false;

            // Binding runs only for a new view, so calling Show again just brings the same view
            // back without rebinding its data.
            if (newView)
            {
                _mainView.BindMe();
            }
        }


        /// <summary>
        /// The popup uses its own item key, so it can exist alongside the docked view. A fresh
        /// WindowWorkspace is made on each call, but the view is reused from Items after the first
        /// call.
        /// </summary>
        public void ShowPopup(AddItems dgAddItems)
        {
            _dgAddItems = dgAddItems;
            bool newView = false;
            Ioc.Resolve<ILog>().Debug("Show material model browser (in popup)");
            ISmartPartInfo smartPartInfo = new WindowSmartPartInfo();
            WindowWorkspace workspace = new WindowWorkspace();

            _popUpView = base.Items.Get<ctrMaterialMasterBrowser>("ctrPopUpMaterialMasterBrowserPopup");

            if (_popUpView == null)
            {
                newView = true;
                // AddNew stores the view under the popup key, so the next ShowPopup finds it and
                // skips the setup and binding.
                _popUpView = base.Items.AddNew<ctrMaterialMasterBrowser>("ctrPopUpMaterialMasterBrowserPopup");
                _popUpView.IsPopUp = true;
                _popUpView.Dock = DockStyle.Fill;                
            }

            ((WindowSmartPartInfo)smartPartInfo).Modal = true;
            // The modal window takes its height and width from the view's current size.
            smartPartInfo.Title = "Material Model Browser";

            ((WindowSmartPartInfo)smartPartInfo).Height = _popUpView.Height;
            ((WindowSmartPartInfo)smartPartInfo).Width = _popUpView.Width;
            ((WindowSmartPartInfo)smartPartInfo).Icon = (Icon)Resources.ResourceManager.GetObject("ValvoTo");

            if (newView)
            {
                // Binding happens before the window opens, and only for a newly created view.
                _popUpView.BindMe();
            }
            workspace.Show(_popUpView, smartPartInfo);

            // The work item is activated after the modal window has been shown.
            base.Activate();
        }
        /// <summary>
        /// Acts only when a material master work item is already registered; otherwise the call
        /// only writes the debug message.
        /// </summary>
        public void AddRepairPart(Guid[] masterIds)
        {
            Ioc.Resolve<ILog>().Debug("Add repair part");
            if (WorkItemRegistry.Instance.MaterialMasterWI != null)
            {
                WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
                WorkItemRegistry.Instance.MaterialMasterWI.AddRepairParts(masterIds);
            }


        }
        public void AddToPickTicket(Guid[] masterIds)
        {
            // With no pick ticket work item, one is created, registered, shown, and given a new
            // pick ticket before the masters are added. An existing one gets the masters without
            // CreateNewPickTicket being called.
            if (WorkItemRegistry.Instance.PickTicketWI == null)
            {
                PickTicketWorkItem Wi = base.WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                WorkItemRegistry.Instance.PickTicketWI = Wi;
                
                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
                WorkItemRegistry.Instance.PickTicketWI.CreateNewPickTicket();
                WorkItemRegistry.Instance.PickTicketWI.AddMastersAsToPick(masterIds);
            }
            else
            {
                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
                WorkItemRegistry.Instance.PickTicketWI.AddMastersAsToPick(masterIds);
            }
        }

        public void AddToPurchaseOrder(Enterprise.Models.DataSets.Views.dsScanBoxView addends)
        {
            Ioc.Resolve<ILog>().Debug("Adding model from material master browser to purchase order");
            // The purchase order detail work item is created on first use, so the later calls
            // always have a registered instance.
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
            }
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.AddItem(addends);
        }

        /// <summary>
        /// Like AddRepairPart, this does nothing beyond logging unless a material master work item
        /// is already registered.
        /// </summary>
        public void AddComponenet(Guid[] masterIds)
        {
            Ioc.Resolve<ILog>().Debug("Add component");
            if (WorkItemRegistry.Instance.MaterialMasterWI != null)
            {
                WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
                WorkItemRegistry.Instance.MaterialMasterWI.AddComponents(masterIds);
            }

        }
        public void OnAddItems(Guid[] masterIds)
        {
            Ioc.Resolve<ILog>().Debug("Add items");
            // A null callback, which is the case when ShowPopup was never called, makes this a
            // no-op.
            if (_dgAddItems != null)
            {
                _dgAddItems(masterIds);
            }
        }

        public void EditMaterial(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("Edit material");
            // The registry slot can be empty while a child work item with this key already exists.
            // Reusing that child avoids adding a second item under the same key.
            if (WorkItemRegistry.Instance.MaterialMasterWI == null)
            {
                if (!base.WorkItems.Contains("MaterialMasterWorkItem"))
                {
                    WorkItemRegistry.Instance.MaterialMasterWI = base.WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");
                }
                else
                {
                    WorkItemRegistry.Instance.MaterialMasterWI = base.WorkItems.Get<MaterialMasterWorkItem>("MaterialMasterWorkItem");
                }
            }
            WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialMasterWI.EditMaster(masterId, true);
        }

        public void CreateNewMaterialFromMaster(Guid masterId)
        {
            // The material work item is created on first use and stored in the registry for later
            // calls.
            if (WorkItemRegistry.Instance.MaterialWI == null)
            {
                WorkItemRegistry.Instance.MaterialWI = base.WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
            }

            WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialWI.CreateNewMaterialFromMaster(masterId);
        }

        public void CreateNewMaterialFromMasterWebView(Guid masterId)
        {
            // Opens the catalog model page for the master in the shared web browser work item.
            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogModel(_workspace, masterId, "M");
        }

        public void NewMaterial()
        {
            Ioc.Resolve<ILog>().Debug("New material");
            // Uses the same get-or-add lookup as EditMaterial before starting a new master.
            if (WorkItemRegistry.Instance.MaterialMasterWI == null)
            {
                if (!base.WorkItems.Contains("MaterialMasterWorkItem"))
                {
                    WorkItemRegistry.Instance.MaterialMasterWI = base.WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");
                }
                else
                {
                    WorkItemRegistry.Instance.MaterialMasterWI = base.WorkItems.Get<MaterialMasterWorkItem>("MaterialMasterWorkItem");
                }
            }
            WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialMasterWI.CreateNew();
        }

        public void NewMaterialWebView()
        {
            Ioc.Resolve<ILog>().Debug("New material (Web)");

            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogSearch(_workspace, "M");
        }

        /// <summary>
        /// Opens the same catalog model page as CreateNewMaterialFromMasterWebView.
        /// </summary>
        public void AddInventoryWebView(Guid masterId)
        {
            Ioc.Resolve<ILog>().Debug("Add Inventory (Web)");

            GetOrCreateTWCloudWebBrowserWorkItem().ShowTWCloudCatalogModel(_workspace, masterId, "M");
        }

        /// <summary>
        /// Returns true whenever Delete returns without throwing. Neither view is refreshed here.
        /// </summary>
        public bool DeleteMaterialMaster(Guid masterId)
        {
            Business.Master.Masters mm = new Business.Master.Masters();
            mm.Delete(masterId);

            return true;
        }

        /// <summary>
        /// Refreshes whichever of the two views has been created and skips the other.
        /// </summary>
        internal void RefreshBrowser()
        {
            if (_mainView != null)
            {
                _mainView.RefreshBrowser();
            }

            if (_popUpView != null)
            {
                _popUpView.RefreshBrowser();
            }
        }

        /// <summary>
        /// Shared by the three web-view methods. A newly added work item is stored in the registry
        /// so later calls reuse it instead of adding another.
        /// </summary>
        private TWCloudWebBrowserWorkItem GetOrCreateTWCloudWebBrowserWorkItem()
        {
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = base.WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
            }

            return WorkItemRegistry.Instance.TWCloudWebBrowserWI;
        }
    }
}
