using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    /// <summary>
    /// Shows the vendor pricing browser.
    /// </summary>
    public class VendorPricingWorkItem : WorkItem
    {
        public void Show(IWorkspace dockWorkspace)
        {
            // Init runs only for the view created on the first call.
            bool init = Items.Get<ctrVendorPricing>("ctrVendorPricing") == null;

            var view = CabManager.Show<ctrVendorPricing>(this, dockWorkspace, "ctrVendorPricing", "Vendor Pricing");

            if (init)
            {
                view.Init();
            }
        }
    }
}
