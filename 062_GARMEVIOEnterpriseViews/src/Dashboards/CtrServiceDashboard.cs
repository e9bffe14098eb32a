/*
 * Fills the base dashboard's sections for the service and calibration module: configurable
 * Favorites, a gauge for the average age of overdue work orders, two KPIs and two charts in the
 * bottom row. Like the other module dashboards, it runs after the base constructor. It only
 * assigns titles and content to sections that already exist, and leaves the Message Center as the
 * base set it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    public class ctrServiceDashboard : CtrDashboardBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The tab-order pass runs before any section content in this constructor is assigned.
        /// </summary>
        public ctrServiceDashboard()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Used only for the gauge and the right chart; the left chart receives its metric
            // inline.
            Business.Dashboards.Metric metric;

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.ServiceAndCalibration);
            DashboardSectionFavorites.Configurable = true;

            this.DashboardSectionTopRight.Title = "Avg. Age of Overdue WOs";
            metric = Business.Dashboards.Metric.AvgAgeOfOverdueWOs;
            ctrGaugeContent topRightContent = new ctrGaugeContent(metric);
            this.DashboardSectionTopRight.Content = topRightContent;

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.ServiceAndCalibration);
            // Two service metrics, pending requests and work orders created, go into the KPI
            // content before it is attached.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.NumberOfPendingServiceRequests);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.NumberOfWorkOrdersCreated);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            this.DashboardSectionLeft.Title = "Avg. Hours to Complete Service Request By Month";
            CtrChartContent leftContent = new CtrChartContent(Business.Dashboards.Metric.AverageTimeForHandlingServiceRequests);
            this.DashboardSectionLeft.Content = leftContent;

            metric = Business.Dashboards.Metric.OverdueWorkOrdersByCategory;
            this.DashboardSectionRight.Title = "Overdue Work Orders By Category";
            CtrChartContent rightContent = new CtrChartContent(metric);
            this.DashboardSectionRight.Content = rightContent;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes this class's components container when disposing, then defers to the base,
            // which disposes the child sections.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctrToolsDashboard
            // 
            this.Name = "ctrToolsDashboard";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
