/*
 * Hosts the pick-ticket view inside the composite UI. Show must run first: it finds or shows the
 * ctrPickTicket control that most other methods forward to, and it records the workspace that
 * Transfer uses later. The item-adding methods walk the scan-box rows and hand each one to the
 * control. The browser and transfer methods create a child work item on first use, store it on the
 * shared WorkItemRegistry singleton, and reuse it on later calls. Because the registry is shared,
 * any other code that reads it sees the same browser and transfer work items created here.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using GARMEVIO.Enterprise.Views.CAB;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Materials;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Views.PickTickets
{
    public class PickTicketWorkItem : WorkItem
    {
        /// <summary>
        /// Assigned only in Show. Every forwarding method dereferences it, so calling one of them
        /// before Show has run throws a NullReferenceException.
        /// </summary>
        private ctrPickTicket _ctrPickTicket;
        /// <summary>
        /// Workspace from the latest Show call. Transfer shows the transfer work item in this same
        /// workspace.
        /// </summary>
        private IWorkspace _workspace;


        public void PickItem(dsScanBoxView items)
        {
            // Each row of the ScanBoxView table is picked on its own, in table order. An empty
            // table does nothing.
            foreach (dsScanBoxView.ScanBoxViewRow row in items.ScanBoxView)
            {
                _ctrPickTicket.PickItem(row);
            }
        }

        public void AddItems(dsScanBoxView items)
        {
            foreach (dsScanBoxView.ScanBoxViewRow row in items.ScanBoxView)
            {                
                // Each row becomes a line to pick, passed with the literal arguments 1, false and
                // true. AddLineToPick on ctrPickTicket gives them their meaning.
                _ctrPickTicket.AddLineToPick(row, 1, false, true);
            }
        }

        public void AddMastersAsToPick(Guid[] masterIds)
        {
            _ctrPickTicket.AddMastersAsToPick(masterIds);
        }

        public void AddTemplates(Guid[] templateHeaderIds)
        {
            _ctrPickTicket.AddTemplates(templateHeaderIds);
        }

        public void CreateNewPickTicket()
        {
            _ctrPickTicket.CreateNewPickTicket();
        }

        public void Pick(Guid pickTicketId)
        {
            _ctrPickTicket.Pick(pickTicketId);
        }

        public void Show(IWorkspace workspace, bool existingTicket = false)
        {
            var firstShow = false;
            _workspace = workspace;
            // Looking the control up by its key before CabManager.Show tells whether this work
            // item has shown it before. A null result marks the first show.
            _ctrPickTicket = Items.Get<ctrPickTicket>("ctrPickTicket");
            if (_ctrPickTicket == null)
            {
                firstShow = true;
            }

            // Shows the control under the key ctrPickTicket with the caption Pick Ticket and keeps
            // whatever instance is returned. This is the instance that BindMe binds on the first
            // show.
            _ctrPickTicket = CabManager.Show<ctrPickTicket>(this, workspace, "ctrPickTicket", "Pick Ticket");

            // Binding and creating a blank ticket happen only on the first show for this work
            // item. Later calls just redisplay the control and keep any ticket already loaded.
            // Passing existingTicket as true skips the blank ticket, so the caller can load one
            // itself.
            if (firstShow)
            {
                _ctrPickTicket.BindMe();
                if (!existingTicket)
                {
                    CreateNewPickTicket();
                }
            }
        }

        public void ShowMaterialMasterBrowser(AddItems dgCallback)
        {
            // The material browser is created as a child of this work item only when the registry
            // holds none. Both branches then show the same popup with the callback.
            if (WorkItemRegistry.Instance.MaterialMasterBrowserWI == null) 
            {
                WorkItemRegistry.Instance.MaterialMasterBrowserWI = this.WorkItems.AddNew<MaterialMasterBrowserWorkItem>("MaterialMasterBrowserWI");
                WorkItemRegistry.Instance.MaterialMasterBrowserWI.ShowPopup(dgCallback);
            }
            else
            {
                WorkItemRegistry.Instance.MaterialMasterBrowserWI.ShowPopup(dgCallback);
            }
        }

        public void ShowTemplateBrowser(AddItems dgCallback)
        {
            // Same create-once pattern as the material browser, keyed TemplateBrowserWorkItem,
            // then shown with the callback.
            if (WorkItemRegistry.Instance.TemplateBrowserWI == null)
            {
                WorkItemRegistry.Instance.TemplateBrowserWI = this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Templates.TemplateBrowserWorkItem>("TemplateBrowserWorkItem");
            }
            WorkItemRegistry.Instance.TemplateBrowserWI.ShowPopup(dgCallback);
        }

        public void ShowToolMasterBrowser(AddItems dgCallback)
        {
            if (WorkItemRegistry.Instance.MasterBrowserWI == null)
            {
                WorkItemRegistry.Instance.MasterBrowserWI = this.WorkItems.AddNew<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.MasterBrowserWorkItem>("MasterBrowserWorkItem");
            }

            WorkItemRegistry.Instance.MasterBrowserWI.ShowPopup(dgCallback);
        }

        public void Transfer(dsScanBoxView myDS, Guid pickTicketId, List<PickedTransferItem> pickedItems, dsPickTicketHeaders.PickTicketHeadersRow pTicket)
        {
            Ioc.Resolve<ILog>().Debug("Transfer pick ticket");
            // The transfer work item is created once and reused. It is first shown in this work
            // item's workspace, then filled with the scanned items using the ticket's pickFromId,
            // then given the ticket id and the picked items.
            if (WorkItemRegistry.Instance.TransferWI == null)
            {
                var ti = this.WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                WorkItemRegistry.Instance.TransferWI = ti;
            }
            WorkItemRegistry.Instance.TransferWI.Show(_workspace);
            WorkItemRegistry.Instance.TransferWI.AddItems(myDS, true, pTicket.pickFromId);
            WorkItemRegistry.Instance.TransferWI.SetPickTicketInfo(pickTicketId, pickedItems, pTicket);
        }

        public void ViewPickTicket(Guid pickTicketId)
        {
            _ctrPickTicket.ViewPickTicket(pickTicketId);
        }
    }
}
