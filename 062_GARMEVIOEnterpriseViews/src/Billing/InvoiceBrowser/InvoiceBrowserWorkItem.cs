/*
 * Shows the invoice browser control in a given workspace when the user has the required
 * permission, keeping both the workspace and the shown control in fields.
 */
using GARMEVIO.Library.Logging;
using GARMEVIO.Enterprise.Business;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;



namespace GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser
{
    public class InvoiceBrowserWorkItem : WorkItem
    {
        private IWorkspace _myDocWorkspace;

        public ctrInvoiceBrowser _ctr;

        public void Show(IWorkspace dockWorkspace)
        {
            // A failed permission check returns before logging or assigning anything, so
            // _myDocWorkspace and _ctr keep their previous values.
            if (!UIUtility.HasPermissionExplainIfNot("sec_08_20_00_ViewInvoiceBrowser", "view the Invoice Browser", "Job Cost & Billing > Billing Browser > View")) 
            { return; }

            Ioc.Resolve<ILog>().Debug("Show Invoice Browser");
            _myDocWorkspace = dockWorkspace;

            // _ctr holds whatever ShowBindable returns for this work item and workspace.
            _ctr = CabManager.ShowBindable<ctrInvoiceBrowser>(this, _myDocWorkspace, "ctrInoivceBrowser", "Invoice Browser");

        }
    }
}
