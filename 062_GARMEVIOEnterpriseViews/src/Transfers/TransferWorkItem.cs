/*
 * Work item that hosts the transfer ticket view in a dock workspace and forwards transfer
 * operations to it. Show fetches the view through CabManager and docks it at the top as a tab
 * group. It also hooks the workspace's pane-button event so that closing the pane cleans the view
 * up. Every other public method calls into _view, so Show must have run first. The parameterless
 * Show reuses the workspace from the last call. OpenToolBrowser and OpenMaterialBrowser create
 * shared browser work items in WorkItemRegistry on first use and open them as pop-ups with this
 * item as recipient.
 */
using System;
using System.Collections.Generic;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Commands;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Views.CAB;
using System.Windows.Forms;

using C1.Win.C1Report;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    // ReSharper disable once InconsistentNaming
    public class TransferWorkItem : WorkItem, IPopUpRecipient
    {
        /// <summary>
        /// Remembered so that Show() and OpenToolBrowser can reuse the last workspace.
        /// </summary>
        private IWorkspace _workspace;
        /// <summary>
        /// Set by Show; all the forwarding methods below depend on it.
        /// </summary>
        private CtrXferTicket _view;

        public void Show()
        {
            Show(_workspace);
        }

        public void Show(IWorkspace workspace)
        {
            var doBind = false;
            _workspace = workspace;
            _view = CabManager.ShowBindable<CtrXferTicket>(this, _workspace, "ctrXferTicket", "Transfer Record");
            _view.IsVisible = true;

            if (_view == null)
            {
                doBind = true;
                _view = Items.AddNew<CtrXferTicket>("ctrXferTicket");
                
            }

            var uiInfo = new UltraDockSmartPartInfo();
            uiInfo.DefaultLocation = DockedLocation.DockedTop;
            uiInfo.DefaultPaneStyle = ChildPaneStyle.TabGroup;
            uiInfo.PreferredGroup = "DockTop";
            uiInfo.Title = "Transfer";
            _workspace.Show(_view, uiInfo);

            _workspace.Show(_view, uiInfo);

            Activate();

            // The workspace passed in must be an UltraDockWorkspace, or this cast throws.
            UltraDockWorkspace udw = (UltraDockWorkspace)workspace;

            try
            {
                // Removing the handler first keeps repeated Show calls from attaching it more than
                // once. Removing a handler that is not attached does nothing.
                udw.AfterPaneButtonClick -= udw_AfterPaneButtonClick;
            }
            catch (Exception x)
            {
                Ioc.Resolve<ILog>().Error(x);
            }

            udw.AfterPaneButtonClick += udw_AfterPaneButtonClick;
            if (doBind)
            {
                _view.BindMe();
            }
        }

        /// <summary>
        /// Fires for any pane in the workspace, so it first checks that the pane holds exactly our
        /// view.
        /// </summary>
        void udw_AfterPaneButtonClick(object sender, PaneButtonEventArgs e)
        {
            // make sure the pane holds only our view
            DockableWindow dockableWindow = (DockableWindow)e.Pane.Element.Control;
            if (dockableWindow.Controls.Count != 1 || dockableWindow.Controls[0] != _view)
                return;

            if (e.Button == Infragistics.Win.UltraWinDock.PaneButton.Close)
            {
                // Only the Close button triggers cleanup; other pane buttons are ignored.
                _view.CleanUp(true);
            }

        }


        public void SetWorkOrderInfo(Guid workOrderId)
        {
            _view.WorkOrderId = workOrderId;
        }

        /// <summary>
        /// The picked items and ticket id are set on the view before the header row is passed to
        /// it.
        /// </summary>
        public void SetPickTicketInfo(Guid pickTicketId, List<PickedTransferItem> pickedItems, dsPickTicketHeaders.PickTicketHeadersRow pTicket)
        {
            _view.PickedItems = pickedItems;
            _view.PickTicketId = pickTicketId;
            _view.SetPickTicketInfo(pTicket);
        }

        public void CreateNewTransfer()
        {
            _view.CreateNewBlankTransfer();
        }

        /// <summary>
        /// Both overloads pass true as the third argument; this one passes no pick ticket.
        /// </summary>
        public void AddItems(dsScanBoxView myDSScanBoxView, bool respectQuantities)
        {
            _view.AddItemsToTransfer(myDSScanBoxView, respectQuantities, true, null);
        }

        public void AddItems(dsScanBoxView myDSScanBoxView, bool respectQuantities, Guid pickTicketFromId)
        {
            _view.AddItemsToTransfer(myDSScanBoxView, respectQuantities, true, pickTicketFromId);
        }

        public void OpenTransfer(System.Guid transferId)
        {
            _view.OpenTransferReadOnly(transferId);
        }

        public void OpenToolBrowser()
        {
            if (WorkItemRegistry.Instance.ToolBrowserWI == null)
            {
                WorkItemRegistry.Instance.ToolBrowserWI = WorkItems.AddNew<ToolBrowserWorkItem>("ToolBrowserWorkItem");
            }
            // Passing this makes the transfer item the pop-up's recipient. The tool browser also
            // receives the workspace; the material browser call below does not.
            WorkItemRegistry.Instance.ToolBrowserWI.ShowPopup(_workspace, this);
        }

        public void OpenMaterialBrowser()

        {
            if (WorkItemRegistry.Instance.MaterialBrowserWI == null)
            {
                MaterialBrowserWorkItem w = WorkItems.AddNew<MaterialBrowserWorkItem>("MaterialBrowserWorkItem");
                WorkItemRegistry.Instance.MaterialBrowserWI = w;
            }
            WorkItemRegistry.Instance.MaterialBrowserWI.ShowPopup(this);

        }

        /// <summary>
        /// Single-argument form that passes respectQuantities as false.
        /// </summary>
        public void AddItems(dsScanBoxView data)
        {
            AddItems(data, false);
        }
    }
}
