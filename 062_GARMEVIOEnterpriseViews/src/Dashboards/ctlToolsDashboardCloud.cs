using GARMEVIO.Enterprise.Views.Browser.TWCloud;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    /// <summary>
    /// Web tools dashboard, shown in place of the desktop one while the web-dashboard flag is on.
    /// The browser work item handles the links the page opens.
    /// </summary>
    public class ctlToolsDashboardCloud : TWCloudWebBrowser
    {
        private const string PATH = "dashboards/tools";

        public ctlToolsDashboardCloud(TWCloudWebBrowserWorkItem tWCloudWebBrowserWorkItem)
            : base(PATH)
        {
            SetWorkItem(tWCloudWebBrowserWorkItem);
        }
    }
}
