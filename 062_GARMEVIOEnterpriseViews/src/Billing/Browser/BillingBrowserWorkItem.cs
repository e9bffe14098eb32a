/*
 * Opens the billing entries browser in the given dock workspace under the "Billing Entries" title,
 * through CabManager's ShowBindable helper.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Billing.Browser
{
    /// <summary>
    /// Shows the billing entries browser.
    /// </summary>
    public class BillingBrowserWorkItem : WorkItem
    {
        public void Show(IWorkspace dockWorkspace)
        {
            CabManager.ShowBindable<ctrBillingBrowser>(this, dockWorkspace, "ctrBillingBrowser", "Billing Entries");
        }
    }
}
