/*
 * Fills the base dashboard's sections for the tools and equipment module: configurable Favorites,
 * a gauge for tool loss over 90 days, five KPIs and two top-10 charts in the bottom row. The base
 * constructor has already built the layout, so this body only assigns titles and content. The
 * Message Center keeps the content the base gave it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    public class ctrToolsDashboard : CtrDashboardBase
    {
        private System.ComponentModel.IContainer components = null;

        public ctrToolsDashboard()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Holds the gauge metric and later the right chart's metric; the left chart gets its
            // metric passed directly.
            Business.Dashboards.Metric metric;

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.ToolsAndEquipment);
            this.DashboardSectionFavorites.Configurable = true; ;

            this.DashboardSectionTopRight.Title = "Tool Loss % over 90 Days";
            metric = Business.Dashboards.Metric.ToolLossPercentOver90Days;
            ctrGaugeContent topRightContent = new ctrGaugeContent(metric);
            this.DashboardSectionTopRight.Content = topRightContent;

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.ToolsAndEquipment);
            // Five metrics, the most of any dashboard here, are added to the KPI content before it
            // is assigned to its section.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsInStock);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TotalToolValue);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsRetired);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsBeyondReturnDate);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ToolsOutOfStock);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            this.DashboardSectionLeft.Title = "Tools && Equipment By Category - Top 10";
            // The doubled ampersand in the titles is the Windows Forms escape for one literal & in
            // text that treats & as a mnemonic marker.
            CtrChartContent leftContent = new CtrChartContent(Business.Dashboards.Metric.ToolAndEquipmentByCategoryTop10);
            this.DashboardSectionLeft.Content = leftContent;

            // Both charts are built the same way; only the metric and the title change between
            // left and right.
            metric = Business.Dashboards.Metric.ToolAndEquipmentByAssignmentTop10;
            this.DashboardSectionRight.Title = "Tools && Equipment By Assignment - Top 10";
            CtrChartContent rightContent = new CtrChartContent(metric);
            this.DashboardSectionRight.Content = rightContent;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases this class's components container, then the base disposes the section
            // controls it holds.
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
