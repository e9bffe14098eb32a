/*
 * Fills the base dashboard's sections for the system-wide view. It sets up configurable Favorites,
 * a gauge of the share of total tool value out, and four tool KPIs. The bottom row gets two
 * charts, one for pick ticket lines filled and one for value of tools lost. It runs after the base
 * constructor has built every section and the Message Center content, so it only assigns titles
 * and content.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    public class ctrSystemDashboard : CtrDashboardBase
    {
        private System.ComponentModel.IContainer components = null;

        public ctrSystemDashboard()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            // Reused for the gauge and the right chart; the left chart takes its metric inline.
            Business.Dashboards.Metric metric;

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            // Uses Business Module.System, while the KPI content below uses the Models.Common.E
            // Module.System value, which belongs to a different enum type.
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.System);
            this.DashboardSectionFavorites.Configurable = true;

            this.DashboardSectionTopRight.Title = "% of Total Tool Value Out";
            metric = Business.Dashboards.Metric.PercentOfTotalToolValueOut;
            ctrGaugeContent topRightContent = new ctrGaugeContent(metric);
            this.DashboardSectionTopRight.Content = topRightContent;

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.System);
            // The same tool metrics as the tools dashboard's KPI row except ToolsRetired, so the
            // two rows match apart from that one.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsInStock);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TotalToolValue);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsBeyondReturnDate);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsOutOfStock);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            this.DashboardSectionLeft.Title = "% of Pick Ticket Lines Filled";
            CtrChartContent leftContent = new CtrChartContent(Business.Dashboards.Metric.PercentOfPickTicketLinesFilled);
            this.DashboardSectionLeft.Content = leftContent;

            // Overwrites the gauge's metric in the shared variable; the gauge is unaffected
            // because the enum value was copied when it was passed in.
            metric = Business.Dashboards.Metric.ValueOfToolsLost;
            this.DashboardSectionRight.Title = "Value of Tools Lost";
            CtrChartContent rightContent = new CtrChartContent(metric);
            this.DashboardSectionRight.Content = rightContent;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes this class's components container when disposing, then the base disposes
            // the sections.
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
            // ctrSystemDashboard
            // 
            this.Name = "ctrSystemDashboard";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
