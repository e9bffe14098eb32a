/*
 * Work item that shows the transfer browser view and routes transfer actions to a single shared
 * TransferWorkItem. Show must run first, because it stores the dock workspace that
 * WorkWithTransferTicket and CreateTransfer later hand to the transfer work item. Both of those
 * create that work item on first use and register it in WorkItemRegistry so later calls reuse it.
 * They then show it and call into it.
 */
using System;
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

namespace GARMEVIO.Enterprise.Views.Transfers
{
    // ReSharper disable once InconsistentNaming
    public class TransferBrowserWorkItem : WorkItem
    {
        /// <summary>
        /// Set by Show and null until then.
        /// </summary>
        private IWorkspace _workspace;

        public void Show(IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show transfer browser");

            //if we are creating the transfer browser, bind it once it is shown.
            var isNew = false;
            _workspace = dockWorkspace;
            // Checked before CabManager.Show so the view is bound only the first time it is
            // created, not on every reopen.
            ctrTransferBrowser view = Items.Get<ctrTransferBrowser>("TransferBrowser");
            if (view == null)
            {
                isNew = true;
            }

            view = CabManager.Show<ctrTransferBrowser>(this, dockWorkspace, "TransferBrowser", "Transfer Browser");

            if (isNew)
            {
                view.BindMe();
            }

        }



        public void WorkWithTransferTicket(Guid transferId)
        {
            if (WorkItemRegistry.Instance.TransferWI == null)
            {
                TransferWorkItem w = WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                WorkItemRegistry.Instance.TransferWI = w;
            }
            // Show runs before OpenTransfer because it sets up the transfer view that OpenTransfer
            // works on.
            WorkItemRegistry.Instance.TransferWI.Show(_workspace);
            WorkItemRegistry.Instance.TransferWI.OpenTransfer(transferId);
        }



        public void CreateTransfer()
        {
            Ioc.Resolve<ILog>().Debug("Create transfer");

            if (WorkItemRegistry.Instance.TransferWI == null)
            {
                TransferWorkItem w = WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
                WorkItemRegistry.Instance.TransferWI = w;
            }
            WorkItemRegistry.Instance.TransferWI.Show(_workspace);
            WorkItemRegistry.Instance.TransferWI.CreateNewTransfer();

        }

        internal void RefreshBrowser()
        {

            // Assumes Show has already created the view, which Items.Get finds under the same key.
            ctrTransferBrowser sm = Items.Get<ctrTransferBrowser>("TransferBrowser");
            sm.RefreshData();

        }
    }
}
