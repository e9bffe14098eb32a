/*
 * Fills the base dashboard's sections for the materials and consumables module: a configurable
 * Favorites list, a gauge at top right, four KPIs in the second row and two charts in the bottom
 * row. The base constructor runs first, so all six sections already exist when this body runs. The
 * Message Center keeps the content the base gave it.
 */
using System.ComponentModel;
using System.Drawing;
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
    public class ctrMaterialsDashboard : CtrDashboardBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Repeats the across-first tab-order pass after this class's own InitializeComponent,
        /// using the same scheme as the base.
        /// </summary>
        public ctrMaterialsDashboard()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // Reused for the gauge and both charts; each content control gets the value current
            // when it is built, so the order of assignments decides which metric each section
            // shows.
            Business.Dashboards.Metric metric;

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            // Favorites takes the Business Module enum, while the KPI content below takes the
            // Models.Common.E Module enum, so the two module values come from different types.
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.MaterialsAndConsumables);
            DashboardSectionFavorites.Configurable = true;

            this.DashboardSectionTopRight.Title = "% of Total Material Value Out";
            metric = Business.Dashboards.Metric.PercentOfTotalMaterialValueOut;
            ctrGaugeContent topRightContent = new ctrGaugeContent(metric);
            this.DashboardSectionTopRight.Content = topRightContent;

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.MaterialsAndConsumables);
            // Four metrics are added to the KPI content's LocalMetrics before the content is
            // placed in its section.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TotalMaterialValue);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.MaterialsInStock);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.MaterialsOut);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.MaterialsShrinkage);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            metric = Business.Dashboards.Metric.MaterialValueInStockByAssignment;
            // The left and right charts differ only in their metric and title; changing only one
            // of the pair would leave a chart's title out of step with its metric.
            this.DashboardSectionLeft.Title = "Materials In Stock By Assignment - Average Cost";
            CtrChartContent leftContent = new CtrChartContent(metric);
            this.DashboardSectionLeft.Content = leftContent;

            metric = Business.Dashboards.Metric.MaterialValueInStockByCategory;
            this.DashboardSectionRight.Title = "Materials In Stock By Category - Average Cost";
            CtrChartContent rightContent = new CtrChartContent(metric);
            this.DashboardSectionRight.Content = rightContent;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            // ctrMaterialsDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ctrMaterialsDashboard";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
