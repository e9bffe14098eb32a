using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common = GARMEVIO.Enterprise.Models.Common;
using DA = GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.CAB;
using Infragistics.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using GARMEVIO.Enterprise.Business.Meter;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.AdjustInventory;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.KitDetail;
using GARMEVIO.Enterprise.Views.Meter;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Enterprise.Views.Browser;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;
using GARMEVIO.Enterprise.Views.CountInventory;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    ///     The work item for the Tool Browser
    /// </summary>
    public class ToolBrowserWorkItem : WorkItem
    {
        #region Class Variables
        private IWorkspace _dockWorkspace;
        private ctrToolBrowser _view;
        private ctrToolBrowser _viewPopup;
        #endregion

        #region Properties
        /// <summary>
        ///     The receiving work item, to check if an action is from the popup or not
        /// </summary>
        public IPopUpRecipient ReceivingWorkItem { get; set; }
        #endregion

        #region Methods
        /// <summary>
        ///     Shows the workitem itemBrowser
        /// </summary>
        /// <param name="dockWorkspace">the workspace being used</param>
        public void Show(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show tool browser");
            _dockWorkspace = dockWorkspace;
            _view = CabManager.ShowBindable<ctrToolBrowser>(this, dockWorkspace, "ctrToolBrowser", "Tool Browser");
        }

        /// <summary>
        /// Show the tool browser as a popup window
        /// </summary>
        /// <param name="dockWorkspace">the workspace being used</param>
        /// <param name="parent">The parent that will recieve the add function</param>
        public void ShowPopup(IWorkspace dockWorkspace, IPopUpRecipient parent)
        {
            ShowPopup(dockWorkspace, parent, Common.E.ItemType.None);
        }

        /// <summary>
        /// Show the tool browser as a popup window
        /// </summary>
        /// <param name="dockWorkspace">the workspace being used</param>
        /// <param name="parent">The parent that will recieve the add function</param>
        /// <param name="t">the item type to stop at</param>
        public void ShowPopup(IWorkspace dockWorkspace, IPopUpRecipient parent, Common.E.ItemType t)
        {
            bool newControl = false;

            Ioc.Resolve<ILog>().Debug("Show tool browser (in popup)");

            //check to see if we already have a tool browser window in this workspace
            _viewPopup = Items.Get<ctrToolBrowser>("PopUpToolBrowser");
            // The receiver is replaced on every call, so items added from the popup always go to
            // the most recent caller.
            ReceivingWorkItem = parent;

            if (_viewPopup == null)
            {
                newControl = true;
                _viewPopup = Items.AddNew<ctrToolBrowser>("PopUpToolBrowser");
                _viewPopup.IsPopUp = true;
                _viewPopup.Dock = DockStyle.Fill;
            }

            _viewPopup.ItemType = t;
            WindowSmartPartInfo win = new WindowSmartPartInfo();
            win.Modal = true;
            win.Title = "Tool Browser";
            // The window is sized from the control plus 35 pixels each way, so a 600 x 400 control
            // opens in a 635 x 435 window.
            win.Height = _viewPopup.Height + 35;
            win.Width = _viewPopup.Width + 35;
            win.Icon = (Icon)Properties.Resources.ResourceManager.GetObject("ValvoTo");

            WindowWorkspace modalWorkspace = new WindowWorkspace();
            modalWorkspace.SmartPartActivated += delegate
            {
                // The handler runs on every activation of the modal workspace; binding only a
                // newly created control that is not yet bound keeps a reused popup from being
                // bound again each time it is shown.
                if (newControl && !_viewPopup.IsBound) //only needs to be bound once per instance
                {
                    _viewPopup.BindMe();
                }
            };

            // Show on a modal window blocks until the dialog closes, so Activate runs only after
            // the popup is dismissed.
            modalWorkspace.Show(_viewPopup, win);
            Activate();
        }

        public void OnItemsAdded(dsScanBoxView dsItems)
        {
            //don't add to parent if no rows
            if ((dsItems?.Tables[0]?.Rows.Count ?? 0) > 0)
            {
                // ReceivingWorkItem is set only by ShowPopup; calling this before a popup has been
                // shown would dereference null.
                ReceivingWorkItem.AddItems(dsItems);
            }
        }

        /// <summary>
        /// Shows the kit browser
        /// </summary>
        /// <param name="dockWorkspace">The workspace to show in</param>
        public void ShowKit(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show kit browser");
            bool newControl = false;
            _dockWorkspace = dockWorkspace;
            var kitBrowser = Items.Get<KitBrowser.ctrKitBrowser>("ctrKitBrowser");
            if (kitBrowser == null)
            {
                newControl = true;
                kitBrowser = Items.AddNew<KitBrowser.ctrKitBrowser>("ctrKitBrowser");
            }

            var ist = new UltraDockSmartPartInfo();
            ist.DefaultLocation = Infragistics.Win.UltraWinDock.DockedLocation.DockedTop;
            ist.DefaultPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            ist.PreferredGroup = "DockTop";
            ist.Title = "Kit Browser";
            dockWorkspace.Show(kitBrowser, ist);
            dockWorkspace.Show(kitBrowser, ist);
            Activate();

            // Only a newly created kit browser is bound; an existing one is shown again without
            // reloading.
            if (newControl)
            {
                kitBrowser.BindMe();
            }
        }

        /// <summary>
        /// Shows the localized tools information that are past their due back date
        /// </summary>
        public void ShowToolsPastReturnDate()
        {
            if (_view != null) _view.ShowToolsPastReturnDate();
        }

        /// <summary>
        /// Shows the tools in the decommission location
        /// </summary>
        /// <param name="locationId">The decommission location id</param>
        public void ShowToolsInDecommissionLocation(Guid locationId)
        {
            if (_view != null) _view.ShowToolsInDecommissionLocation(locationId);
        }

        /// <summary>
        /// Show the model browser with the given data grid view for cllback
        /// </summary>
        /// <param name="dgCallback"></param>
        public void ShowModelBrowserPopup(AddItems dgCallback)
        {
            //we need to create the master browser work item here if it hasn't already been created
            if (WorkItemRegistry.Instance.MasterBrowserWI == null) WorkItemRegistry.Instance.MasterBrowserWI = WorkItems.AddNew<MasterBrowserWorkItem>("MasterBrowserWorkItem");

            //pop up the master model browser
            WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback, false);
        }

        /// <summary>
        ///     Add models as addendum (w default quantity) to existing pick ticket (or create new pick ticket)
        /// </summary>
        /// <param name="myDS">input dsScanBoxView with items selected</param>
        public void AddToPickTicket(dsScanBoxView myDS)
        {
            // On first use the pick ticket work item is created and a new ticket started before
            // adding items; afterwards items go to whatever ticket is open.
            if (WorkItemRegistry.Instance.PickTicketWI == null)
            {
                var ples = WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
                WorkItemRegistry.Instance.PickTicketWI = ples;
                WorkItemRegistry.Instance.PickTicketWI.Show(_dockWorkspace, false);
                WorkItemRegistry.Instance.PickTicketWI.CreateNewPickTicket();
                WorkItemRegistry.Instance.PickTicketWI.AddItems(myDS);
            }
            else
            {
                WorkItemRegistry.Instance.PickTicketWI.Show(_dockWorkspace, false);
                WorkItemRegistry.Instance.PickTicketWI.AddItems(myDS);
            }
        }

        /// <summary>
        ///     Pick models (w entered quantity) for an existing pick ticket (operates same as AddToPickTicket)
        /// </summary>
        /// <param name="myDS">input dsScanBoxView with items selected and qtyLeftToBePicked as Title</param>
        public void PickForPickTicket(dsScanBoxView myDS)
        {
            if (WorkItemRegistry.Instance.PickTicketWI == null)
            {
                // Unlike AddToPickTicket, picking never creates a ticket, because picked
                // quantities need an existing ticket to apply to.
                MessageBox.Show("Please open a pick ticket to pick items on");
            }
            else
            {
                WorkItemRegistry.Instance.PickTicketWI.Show(_dockWorkspace, false);
                WorkItemRegistry.Instance.PickTicketWI.AddItems(myDS);
            }
        }


        /// <summary>
        /// Show the transfer window and set these tools up to be transferred
        /// </summary>
        /// <param name="myDS">The tools to transfer</param>
        public void TransferTools(dsScanBoxView myDS)
        {
            Ioc.Resolve<ILog>().Debug("Adding tool from browser to transfer");

            bool isInToolBin = false;

            // Each target work item is created lazily once and kept in the shared registry, so
            // every browser action reuses the same instance.
            if (WorkItemRegistry.Instance.TransferWI == null)
            {
                var tws = WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                WorkItemRegistry.Instance.TransferWI = tws;
            }
            WorkItemRegistry.Instance.TransferWI.Show(_dockWorkspace);
            // A non-empty selection is needed here: only the first row's entityId is compared with
            // the current stockpoint to decide whether the whole selection counts as in a tool
            // bin, so mixed selections are judged by row 0 alone.
            isInToolBin = myDS.ScanBoxView[0]?.entityId != DA.TWUser.Instance.CurrentStockpointId;
            WorkItemRegistry.Instance.TransferWI.AddItems(myDS, isInToolBin);
        }

        /// <summary>
        /// Add input purchase orders to the purchase order browser for viewing and editing
        /// </summary>
        /// <param name="addends">ds with addendum items to add</param>
        public void AddToPurchaseOrder(dsScanBoxView addends)
        {
            Ioc.Resolve<ILog>().Debug("Adding tool from browser to purchase order");
            if (WorkItemRegistry.Instance.PurchaseOrderDetailWI == null)
            {
                var pos = WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");
                WorkItemRegistry.Instance.PurchaseOrderDetailWI = pos;
            }
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.Show(_dockWorkspace);
            WorkItemRegistry.Instance.PurchaseOrderDetailWI.AddItem(addends);
        }

        /// <summary>
        /// Send this tool to be edited - will decide on and item type
        /// </summary>
        /// <param name="key">The inventory key of this tool</param>
        public void EditTool(InventoryKey key)
        {
            Ioc.Resolve<ILog>().Debug("Edit tool");
            if (WorkItemRegistry.Instance.ToolWI == null)
            {
                var tws = WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");
                WorkItemRegistry.Instance.ToolWI = tws;
            }
            WorkItemRegistry.Instance.ToolWI.Show(_dockWorkspace);
            WorkItemRegistry.Instance.ToolWI.EditTool(key, true);
        }

        /// <summary>
        /// Create a new tool master for this entizer
        /// </summary>
        public void CreateTool()
        {
            Ioc.Resolve<ILog>().Debug("Create tool");
            //put tool master window in the _dockWorkspace
            if (WorkItemRegistry.Instance.ToolMasterWI == null)
            {
                var tmws = WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
                WorkItemRegistry.Instance.ToolMasterWI = tmws;
            }
            WorkItemRegistry.Instance.ToolMasterWI.Show(_dockWorkspace);
            WorkItemRegistry.Instance.ToolMasterWI.CreateNewToolMaster();
        }

        /// <summary>
        /// Create a new tool master for this type of item from the web
        /// </summary>
        public void CreateToolWebView()
        {
            if (WorkItemRegistry.Instance.TWCloudWebBrowserWI == null)
            {
                var tws = WorkItems.AddNew<TWCloudWebBrowserWorkItem>("TWCloudWebBrowserWorkItem");
                WorkItemRegistry.Instance.TWCloudWebBrowserWI = tws;
            }
            WorkItemRegistry.Instance.TWCloudWebBrowserWI.ShowTWCloudCatalogSearch(_dockWorkspace, "T");
        }

        /// <summary>
        /// Adjust the count or remove the model form the location
        /// </summary>
        /// <param name="a">The asset to adjust</param>
        public static void AdjustInventory(Asset a)
        {
            // Uniquely tracked assets cannot have their count adjusted, so they are rejected
            // before any dialog is opened.
            if (a.Info.IsUniquelyTracked)
            {
                throw new AssetTypeException();
            }

            AdjustInventoryWI adj = ShellWorkItem.Instance.GetSingleton<AdjustInventoryWI>();
            adj.ShowDialog(a.Key);
        }

        /// <summary>
        ///     Adds an item or list of items to a kit detail tab of my design create one if the current tab is not empty,
        ///     otherwise start with the currently showing one
        /// </summary>
        /// <param name="myDSScanBoxView">dataset containing one or more items to add</param>
        public void AddToKit(dsScanBoxView myDSScanBoxView)
        {
            // The first kit work item starts a new kit to hold the items; later calls add to the
            // kit currently shown.
            if (WorkItemRegistry.Instance.KitDetailWI == null)
            {
                var kds = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
                WorkItemRegistry.Instance.KitDetailWI = kds;
                WorkItemRegistry.Instance.KitDetailWI.Show(_dockWorkspace, true);
                WorkItemRegistry.Instance.KitDetailWI.CreateNewKit();
                WorkItemRegistry.Instance.KitDetailWI.AddItems(myDSScanBoxView);
            }
            else
            {
                WorkItemRegistry.Instance.KitDetailWI.Show(_dockWorkspace, true);
                WorkItemRegistry.Instance.KitDetailWI.AddItems(myDSScanBoxView);
            }
        }

        /// <summary>
        /// Load this kit up for editing
        /// </summary>
        /// <param name="kitId"></param>
        public void WorkWithKit(Guid kitId)
        {
            if (WorkItemRegistry.Instance.KitDetailWI == null)
            {
                var kds = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
                WorkItemRegistry.Instance.KitDetailWI = kds;
            }
            WorkItemRegistry.Instance.KitDetailWI.Show(_dockWorkspace, false);
            WorkItemRegistry.Instance.KitDetailWI.EditKit(kitId);
        }

        /// <summary>
        /// Deletes kit with the passed in id
        /// </summary>
        /// <param name="kitId">the id to remove</param>
        public void DeleteKit(Guid kitId)
        {
            if (WorkItemRegistry.Instance.KitDetailWI == null)
            {
                var kds = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
                WorkItemRegistry.Instance.KitDetailWI = kds;
            }
            // Deleting goes through the kit work item without showing it.
            WorkItemRegistry.Instance.KitDetailWI.DeleteKit(kitId);
        }

        /// <summary>
        ///     Creates a new kit (called from context menu on browser)
        /// </summary>
        public void CreateNewKit()
        {
            if (WorkItemRegistry.Instance.KitDetailWI == null)
            {
                var kds = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
                WorkItemRegistry.Instance.KitDetailWI = kds;
                WorkItemRegistry.Instance.KitDetailWI.Show(_dockWorkspace, true);
                WorkItemRegistry.Instance.KitDetailWI.CreateNewKit();
            }
            else
            {
                WorkItemRegistry.Instance.KitDetailWI.Show(_dockWorkspace, true);
                WorkItemRegistry.Instance.KitDetailWI.CreateNewKit();
            }
        }

        /// <summary>
        ///     Refresh the view and anything that is open
        /// </summary>
        public void RefreshBrowser()
        {
            // Both the docked and popup views are refreshed if they exist, since either may show
            // stale data.
            if (_view != null) _view.RefreshBrowser();
            if (_viewPopup != null) _viewPopup.RefreshBrowser();
        }

        /// <summary>
        /// Create a new service request for this item
        /// </summary>
        /// <param name="itemId">The item to create this request for</param>
        public void CreateServiceRequest(Guid itemId)
        {
            if (WorkItemRegistry.Instance.ServiceRequestsWI == null)
            {
                var srws = WorkItems.AddNew<ServiceRequestsWorkItem>("ServiceRequestsWorkItem");
                WorkItemRegistry.Instance.ServiceRequestsWI = srws;
            }
            WorkItemRegistry.Instance.ServiceRequestsWI.CreateNewServiceRequest(itemId);
        }

        /// <summary>
        /// Create a new work order to service this item
        /// </summary>
        public void CreateWorkOrder(dsScanBoxView myDS)
        {
            if (WorkItemRegistry.Instance.WorkOrderWI == null)
            {
                var wows = WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
                WorkItemRegistry.Instance.WorkOrderWI = wows;
            }
            else //check to see if there are any unsaved records in the existing workorderdetail
            {
                WorkItemRegistry.Instance.WorkOrderWI.Check4Save();
            }

            WorkItemRegistry.Instance.WorkOrderWI.Show(_dockWorkspace);
            // A new work order is opened first so the selected items are attached to it rather
            // than to an earlier order.
            WorkItemRegistry.Instance.WorkOrderWI.ViewNewWorkOrder(null);
            WorkItemRegistry.Instance.WorkOrderWI.SelectItemToService(myDS);
        }

        /// <summary>
        /// Add the list of models to the count ticket
        /// </summary>
        /// <param name="selected">Models to add to ticket</param>
        internal void AddToCountTicket(IList<InventoryKey> selected)
        {
            var countTicket = ShellWorkItem.Instance.LazyGet<CountTicketWI>();
            countTicket.Show(_dockWorkspace);
            countTicket.AddToTicket(selected);
        }

        /// <summary>
        /// Show history of Meter readings for a given Asset
        /// </summary>
        public void ViewMeterHistory()
        {
            // This reads the docked view, so it needs Show to have been called first.
            var rows = _view.SelectedRows;

            // Only works when exactly one item is selected
            if (rows.Count != 1) return;
            var assetId = rows[0].itemId;

            List<MeterTransaction> transactions = null;

            // Failures inside the connected call leave transactions null, and the early return
            // below then skips showing the history window.
            new ConnectedCall(null, true).Try(
                () => { transactions = new MeterTasks().GetTransactions(assetId); }, null, null);

            if (transactions == null) return;

            var meterTransactions = new ctrMeterHistory(transactions);
            meterTransactions.Show();
        }

        public void SendToSiteManager(dsScanBoxView view)
        {
            dsScanBoxView.ScanBoxViewDataTable table = view.ScanBoxView;
            // An empty selection returns quietly with no message.
            if (table.Count < 1) return;

            var toolSelection = new List<dsScanBoxView.ScanBoxViewRow>();
            foreach (dsScanBoxView.ScanBoxViewRow row in table)
            {
                // Only rows of item type "T" count as uniquely tracked assets; the rest are
                // filtered out.
                if (row.itemType == "T")
                {
                    toolSelection.Add(row);
                }
            }
            if (toolSelection.Count == 0)
            {
                const string message = "Please select uniquely tracked assets to add to Site Manager.";
                MessageBox.Show(_view, message, "Site Manager");
                return;
            }

            // When some selected rows are not tools the user must confirm sending the subset;
            // Cancel sends nothing.
            if (toolSelection.Count < table.Count)
            {
                string question = $"Only the {toolSelection.Count} uniquely tracked assets" + " that are selected will be sent to Site Manager.";
                var answer = MessageBox.Show(_view, question, "Site Manager", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning);
                if (answer == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Do the work.
            new InventoryManager().SendItems(toolSelection.Select((i)=>i.itemId).ToList());
            MessageBox.Show(_view, $"{toolSelection.Count} items have been sent" + " to Site Manager.", "Site Manager");
        }
        #endregion
    }
}
