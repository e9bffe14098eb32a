using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.AdjustInventory;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CountInventory;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.KitDetail;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Materials.MaterialBrowser
{
    /// <summary>
    ///  Overall work item for the Browser. It handles operations such as transfer,
    ///  kit assembly, pick ticket assembly, and purchase order assembly
    /// </summary>
	public class MaterialBrowserWorkItem : WorkItem
	{
	    #region Private Member Variables

        private IWorkspace _workspace;
	    private ctrMaterialBrowser _browserView;
	    private ctrMaterialBrowser _popUpBrowserView;
	    private ISmartPartInfo _popupSPartInfo;	    
	    #endregion

	    #region Public Properties
        // Who we are sending our selected items back to if this is a popup
        public IPopUpRecipient ReceivingWorkItem { get; set; }
	    #endregion

        #region Public Methods                  

        /// <summary>
        ///  Show the material browser inside the desktop as
        ///  a docked window
        /// </summary>
        /// <param name="dockWorkspace">
        ///  The workspace DeckManager's Document workspace.
        ///  It is a MDI container
        /// </param>
        public void Show(IWorkspace dockWorkspace)
        {
            _workspace = dockWorkspace;
            Ioc.Resolve<ILog>().Debug("Show material browser");
			// First, check if the browser control is already around
            // If it isn't then we'll need to bind it after we show it the
            // 1st time!
            _browserView = Items.Get<ctrMaterialBrowser>("ctrMaterialBrowser");
            var bViewNull = (_browserView == null);
		    // CabManager.Show returns the control it shows, so the field is reassigned here;
		    // bViewNull must be taken first because after this call the view always exists and the
		    // first-show binding could no longer be detected.
		    _browserView = CabManager.Show<ctrMaterialBrowser>(this, dockWorkspace, "ctrMaterialBrowser", "Material Browser");
			_browserView.IsPopUp = false;
            // BindMe runs only on the first show; binding again on each later Show would repeat
            // the data binding of a view that is reused from Items.
            if (bViewNull)
                _browserView.BindMe();
        }
        
        /// <summary>
        /// Show the material browser in a modal popup
        /// </summary>
        /// <param name="parent">Our way back to the parent</param>
        /// <param name="masterId">Optional Master Id to preselect</param>
        public void ShowPopup(IPopUpRecipient parent, Guid? masterId )
        {
            // The popup control and its window info must exist before navigating or showing, since
            // both fields are set inside EnsurePopupControl.
            EnsurePopupControl(parent);
            if (masterId != null)
            {
                // Navigation happens before the modal window opens, so the preselected master is
                // already in view when the dialog appears.
                _popUpBrowserView.NavigateTo((Guid) masterId);
            }
			// Finally, show the form
            Ioc.Resolve<ILog>().Debug("Show model browser (in popup)");
            // A fresh WindowWorkspace is made on each call while the control itself is reused from
            // Items under "PopUpBrowser".
            var winWs = new WindowWorkspace();
			// The smart part info is modal, so this call is expected to block until the popup
			// closes; Activate below runs after that.
			winWs.Show(_popUpBrowserView, _popupSPartInfo);
			Activate();
        }
        
        /// <summary>
        /// Create the browser popup if it doesn't exist yet
        /// </summary>
        /// <param name="parent"></param>
        public void EnsurePopupControl(IPopUpRecipient parent)
        {
            var bNeedsBinding = false;
            // Create the default Material Browser
            _popUpBrowserView = Items.Get<ctrMaterialBrowser>("PopUpBrowser");
            // The recipient is replaced on every call, so items chosen in a reused popup go to the
            // most recent caller, not the one that first created it.
            ReceivingWorkItem = parent;
            if (_popUpBrowserView == null)
            {
                bNeedsBinding = true;
                // The popup view lives under its own key, separate from the docked
                // "ctrMaterialBrowser", so the docked and popup browsers keep independent state.
                _popUpBrowserView = Items.AddNew<ctrMaterialBrowser>("PopUpBrowser");
                _popUpBrowserView.IsPopUp = true;
                _popUpBrowserView.Dock = DockStyle.Fill;
                // The popup gets no context menu, so the docked browser's menu actions are not
                // offered inside the modal picker.
                _popUpBrowserView.ContextMenuStrip = null;
            }            
            // Create the generic popup container
            _popupSPartInfo = new WindowSmartPartInfo
            {
                Modal = true,
                Title = "Material Browser",
                Height = _popUpBrowserView.Height + 35,
                Width = _popUpBrowserView.Width + 35,
                Icon = Properties.Resources.ValvoTo
            };
            // Binding happens after the window info is built, and only for a newly created
            // control, matching the docked view's first-show rule.
            if (bNeedsBinding)
                _popUpBrowserView.BindMe();
        }

        public void ShowPopup(IPopUpRecipient parent)
        {
            ShowPopup(parent, null);
        }

	    #endregion       
        #region Public Operations

        /// <summary>
        ///  Transfer Materials to the Transfer Workitem
        /// </summary>
        /// <param name="myDSScanBoxView">
        ///  The dataset that contains the parts to be added to the
        ///  transfer
        /// </param>
        public void TransferMaterials(dsScanBoxView myDSScanBoxView)
        {
            // Target work items are kept as single shared instances in WorkItemRegistry, so every
            // browser adds to the same open transfer instead of starting a new one.
            if (WorkItemRegistry.Instance.TransferWI == null)
                WorkItemRegistry.Instance.TransferWI = WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
            
            WorkItemRegistry.Instance.TransferWI.Show(_workspace);
            // The transfer is shown before items are added, so the added rows land in a view that
            // is already on screen.
            WorkItemRegistry.Instance.TransferWI.AddItems(myDSScanBoxView, false);
        }

        /// <summary>
        ///  Add to Kit Dialog
        /// </summary>
        /// <param name="myDSScanBoxView"></param>
        public void AddToKit(dsScanBoxView myDSScanBoxView)
        {            
            // A new kit is created only the first time the kit work item is made; later calls add
            // to whatever kit is already open.
            if (WorkItemRegistry.Instance.KitDetailWI == null)
            {
                var newKitWI = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
                WorkItemRegistry.Instance.KitDetailWI = newKitWI;

                WorkItemRegistry.Instance.KitDetailWI.Show(_workspace, true);
                WorkItemRegistry.Instance.KitDetailWI.CreateNewKit();
                WorkItemRegistry.Instance.KitDetailWI.AddItems(myDSScanBoxView);
            }
            else
            {
                WorkItemRegistry.Instance.KitDetailWI.Show(_workspace, true);
                WorkItemRegistry.Instance.KitDetailWI.AddItems(myDSScanBoxView);
            }
        }

        /// <summary>
        ///  Assembles the pick ticket request, sets the dataset on the pick ticket and
        ///  sends to the pick ticket workitem
        /// </summary>
        /// <param name="myDS">
        ///  Dataset with mtrl_id & stk_loc_id
        /// </param>
        public void AddToPickTicket(dsScanBoxView myDS)
        {                        
            // Same rule as kits: CreateNewPickTicket runs only when the pick ticket work item is
            // first created, and later calls append to the current ticket.
            if (WorkItemRegistry.Instance.PickTicketWI == null)
            {
                var newPTWI = WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                WorkItemRegistry.Instance.PickTicketWI = newPTWI;

                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
                WorkItemRegistry.Instance.PickTicketWI.CreateNewPickTicket();
                WorkItemRegistry.Instance.PickTicketWI.AddItems(myDS);
            }
            else
            {
                WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);                
                WorkItemRegistry.Instance.PickTicketWI.AddItems(myDS);
            }            
        }

	    public void AddToPurchaseOrder(dsScanBoxView addends)
	    {
	        Ioc.Resolve<ILog>().Debug("Adding material from browser to purchase order");
            // The purchase order work item is created once and reused; unlike kits and pick
            // tickets, no new order is started here.
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                var work = WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = work;                
            }

            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_workspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.AddItem(addends);
        }

        /// <summary>
        ///  Picks the given items on the open pick ticket
        /// </summary>
        /// <param name="myDS">
        ///  Dataset with mtrl_id & stk_loc_id
        /// </param>
        public void PickForPickTicket(dsScanBoxView myDS)
        {
            // Picking needs an existing pick ticket work item; with none registered this throws
            // instead of creating one.
            if (WorkItemRegistry.Instance.PickTicketWI == null)         
                throw new System.Exception("There is no open pick ticket");
            
            WorkItemRegistry.Instance.PickTicketWI.Show(_workspace, false);
            WorkItemRegistry.Instance.PickTicketWI.PickItem(myDS);
        }

        /// <summary>
        ///  Edit Material - used by the details view
        /// </summary>
        /// <param name="key">
        ///  Inventory key of the material to edit
        /// </param>
        /// <param name="activate">
        ///  If we ned to activate the material edit control (so it appears)
        /// </param>
        public void EditMaterial(InventoryKey key, bool activate)
        {
            Ioc.Resolve<ILog>().Debug("Edit material");
            if (WorkItemRegistry.Instance.MaterialWI == null)
            {
                var work = WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
                WorkItemRegistry.Instance.MaterialWI = work;                
            }

            WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialWI.EditMaterial(key, activate);
        }
        
        /// <summary>
        /// Create a new material from the browser
        /// </summary>      
        public void NewMaterial()
        {
            Ioc.Resolve<ILog>().Debug("New material");
			// Material editing and new-material creation use separate registry entries, MaterialWI
			// and MaterialMasterWI.
			if (WorkItemRegistry.Instance.MaterialMasterWI == null)
			{
				var work = WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");
				WorkItemRegistry.Instance.MaterialMasterWI = work;                
			}
            WorkItemRegistry.Instance.MaterialMasterWI.Show(_workspace);
            WorkItemRegistry.Instance.MaterialMasterWI.CreateNew();
        }

        
        public void NewMaterialWebView()
        {
            Ioc.Resolve<ILog>().Debug("New material (Web)");
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                var work = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = work;
            }
            // The "M" argument is passed unchanged to the catalog search.
            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowTWCloudCatalogSearch(_workspace, "M");
        }

        /// <summary>
		/// Adjust inventory dialog
		/// </summary>
		/// <param name="key"></param>
		public void AdjustInventory(InventoryKey key)
		{
			// Adjustment dialogs come from shell singletons, not from this work item's children,
			// so they are shared across the application.
			var shellWI = ShellWorkItem.Instance;
            var AdjWI = shellWI.GetSingleton<AdjustInventoryWI>();
			AdjWI.ShowDialog(key);
		}

        /// <summary>
        /// A list of keys goes to the bulk adjustment dialog; a single key uses the single-item
        /// dialog above.
        /// </summary>
        public void AdjustInventory(List<InventoryKey> keys)
        {
            var shellWI = ShellWorkItem.Instance;
			var BulkAdjWI = shellWI.GetSingleton<BulkAdjustInventoryWI>();
            BulkAdjWI.ShowDialog(keys);
		}
        #endregion

        #region Public Events

        /// <summary>
        /// Pass items back to the parent of the popup
        /// </summary>
        /// <param name="dsItems">The items to be added</param>
        public void OnItemsAdded(dsScanBoxView dsItems)
        {
            // Only used as a popup 
            ReceivingWorkItem.AddItems(dsItems);
        }
        
        /// <summary>
        /// Refreshes the Material Browser (after something has changed,
        /// such as new material, or new parts)
        /// </summary>
        public void RefreshBrowser()
        {
			// Either view may never have been shown, so each is refreshed only when it exists.
			if (_browserView != null)
			{
                 _browserView.RefreshBrowser();
			}
			// Refresh in the popup if needed
			if (_popUpBrowserView != null)
			{
                _popUpBrowserView.RefreshBrowser();
			}
        }

        #endregion

        internal void AddToCountTicket(IList<InventoryKey> selected)
        {            
            //Ensure the count ticket workitem is available
			var ticketWorkItem = ShellWorkItem.Instance.LazyGet<CountTicketWI>();
			ticketWorkItem.Show(_workspace);
			ticketWorkItem.AddToTicket(selected);
        }
    }
}
