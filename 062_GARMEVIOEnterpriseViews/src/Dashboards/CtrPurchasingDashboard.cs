/*
 * Fills the base dashboard's sections for the purchasing and receiving module. It sets up
 * configurable Favorites, a gauge for the average age of overdue purchase orders, a KPI row with
 * one metric, and two vendor charts at the bottom. It runs after the base constructor has built
 * the sections and the Message Center, and only assigns titles and content.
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
    public class ctrPurchasingDashboard : CtrDashboardBase
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Repeats the across-first tab-order pass after this class's InitializeComponent, as the
        /// other module dashboards do.
        /// </summary>
        public ctrPurchasingDashboard()
        {
            this.InitializeComponent();

            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            Business.Dashboards.Metric metric;

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.PurchasingAndReceiving);
            // Configurable is set only on Favorites; no other section of this dashboard is made
            // configurable.
            DashboardSectionFavorites.Configurable = true;

            this.DashboardSectionTopRight.Title = "Avg Age of Overdue POs";
            metric = Business.Dashboards.Metric.AvgAgeOfOverduePOs;
            ctrGaugeContent topRightContent = new ctrGaugeContent(metric);
            this.DashboardSectionTopRight.Content = topRightContent;

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.PurchasingAndReceiving);
            // Only one KPI metric is added here, unlike the materials and tools dashboards, which
            // add four and five.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.ValueOfItemsReceivedInPeriod);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            metric = Business.Dashboards.Metric.TotalValueOfPOsByVendor;
            // The metric variable is overwritten before each chart is built, so each
            // CtrChartContent is constructed with the value set just above it.
            this.DashboardSectionLeft.Title = "Total Value of POs By Vendor";
            CtrChartContent leftContent = new CtrChartContent(metric);
            this.DashboardSectionLeft.Content = leftContent;

            metric = Business.Dashboards.Metric.UniquePOsByVendor;
            this.DashboardSectionRight.Title = "Unique POs By Vendor";
            CtrChartContent rightContent = new CtrChartContent(metric);
            this.DashboardSectionRight.Content = rightContent;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only this class's own components, then lets the base dispose the section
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
            // ctrPurchasingDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrPurchasingDashboard";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
