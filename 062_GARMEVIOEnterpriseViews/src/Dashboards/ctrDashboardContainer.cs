/*
 * Hosts one dashboard at a time as its only child control, docked to fill. Each View method
 * creates its dashboard on the first request and keeps it in a field, so later requests show the
 * same instance with its state. The tools request reads a feature flag on each call and picks
 * either the web-browser dashboard or the WinForms one. NotifyOfCabEvent passes an event to the
 * WinForms dashboard on show and does nothing while the flag is on.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    public class CtrDashboardContainer : UserControl
    {
        #region members

        private System.ComponentModel.IContainer components = null;

        private CtrDashboardBase _dashAssignments;
        private CtrDashboardBase _dashMaterials;
        private CtrDashboardBase _dashPurchasing;
        private CtrDashboardBase _dashService;
        private CtrDashboardBase _dashSystem;
        private CtrDashboardBase _dashTools;

        /// <summary>
        /// Created only for a tools request made while the flag is on, then kept for later calls.
        /// </summary>
        private TWCloudWebBrowser _dashCloudTools;

        /// <summary>
        /// Re-read from the flag on every tools request; nothing else in this class reads this
        /// field.
        /// </summary>
        private bool _showInspiniaDashboard;


        #endregion

        #region constructors

        public CtrDashboardContainer()
        {
            InitializeComponent();
        }

        public void NotifyOfCabEvent(string eventType)
        {
            if (Business.Ioc.Resolve<Data.Interfaces.IFlagsAdapter>().GetFlag("InspiniaDashboards", false))
            {

            }
            else
            {
                // Controls stays empty until a View method runs, so an event that arrives before
                // any dashboard is shown is dropped.
                if (this.Controls.Count > 0)
                {
                    // The cast assumes the single child is a CtrDashboardBase; the web-browser
                    // dashboard is shown only while the flag is on, and that branch is skipped
                    // above.
                    CtrDashboardBase myWindow = (CtrDashboardBase)this.Controls[0];

                    myWindow.NotifyOfCabEvent(eventType);
                }
            }

        }

        private void View(CtrDashboardBase dashboard)
        {
            // Controls.Clear removes the previous dashboard without disposing it, so the cached
            // instance can be added back later.
            this.Controls.Clear();
            this.Controls.Add(dashboard);
            dashboard.Dock = DockStyle.Fill;
        }

        private void View(TWCloudWebBrowser cloudDashboard)
        {
            this.Controls.Clear();
            this.Controls.Add(cloudDashboard);
            cloudDashboard.Dock = DockStyle.Fill;
        }

        #endregion

        #region actions

        public void ViewSystemDashboard()
        {
            if (_dashSystem == null)
            {
                _dashSystem = new ctrSystemDashboard();
            }

            View(_dashSystem);
        }

        public void ViewToolsDashboard(TWCloudWebBrowserWorkItem tWCloudWebBrowserWI)
        {
            _showInspiniaDashboard = Business.Ioc.Resolve<Data.Interfaces.IFlagsAdapter>().GetFlag("InspiniaDashboards", false);

            if (_showInspiniaDashboard)
            {
                if(_dashCloudTools == null)
                {
                    // The work item is used only on this first creation; later calls reuse the
                    // existing browser and ignore the argument passed.
                    _dashCloudTools = new ctlToolsDashboardCloud(tWCloudWebBrowserWI);
                }

                View(_dashCloudTools);
            }
            else
            {
                if (_dashTools == null)
                {
                    _dashTools = new ctrToolsDashboard();
                }

                View(_dashTools);
            }

        }

        public void ViewMaterialsDashboard()
        {
            if (_dashMaterials == null)
            {
                _dashMaterials = new ctrMaterialsDashboard();
            }

            View(_dashMaterials);
        }

        public void ViewTransfersDashboard()
        {
            if (_dashAssignments == null)
            {
                _dashAssignments = new ctrAssignmentsDashboard();
            }

            View(_dashAssignments);
        }

        public void ViewPurchasingDashboard()
        {
            if (_dashPurchasing == null)
            {
                _dashPurchasing = new ctrPurchasingDashboard();
            }

            View(_dashPurchasing);
        }

        public void ViewServiceDashboard()
        {
            if (_dashService == null)
            {
                _dashService = new ctrServiceDashboard();
            }

            View(_dashService);
        }




    #endregion


    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctrDashboardMain
            // 
            this.Name = "ctrDashboardMain";
            this.ResumeLayout(false);

        }
    }
}
