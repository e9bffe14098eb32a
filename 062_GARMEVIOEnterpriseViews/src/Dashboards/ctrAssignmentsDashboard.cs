/*
 * Fills the sections of the dashboard layout from CtrDashboardBase with pick ticket and transfer
 * content. The first row holds a favorites list and a gauge of filled pick ticket lines, the
 * second row holds transfer KPIs, and the third row holds two transfer charts. Each section gets a
 * title and a content control built for one module or metric.
 */
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Chart;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Favorites;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Gauge;
using GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Dashboards
{
    /// <summary>
    /// Desktop pick ticket and transfer dashboard, built like the other area dashboards.
    /// </summary>
    public class ctrAssignmentsDashboard : CtrDashboardBase
    {
        public ctrAssignmentsDashboard()
        {
            this.Name = "ctrAssignmentsDashboard";

            // Applies the AcrossFirst tab scheme to the dashboard before the section content below
            // is assigned.
            TabOrderManager manager = new TabOrderManager(this);
            manager.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            //First Row
            this.DashboardSectionFavorites.Title = "Favorites";
            this.DashboardSectionFavorites.Content = new ctrFavoritesContent(GARMEVIO.Enterprise.Business.Module.PickTicketsAndTransfers);
            // Only the favorites section is marked configurable here.
            this.DashboardSectionFavorites.Configurable = true;

            this.DashboardSectionTopRight.Title = "% of Pick Ticket Lines Filled";
            this.DashboardSectionTopRight.Content = new ctrGaugeContent(Business.Dashboards.Metric.PercentOfPickTicketLinesFilledGauge);

            //Second Row
            ctrKpiContent kpiContent = new ctrKpiContent(Models.Common.E.Module.PickTicketsAndTransfers);
            // The KPI row gets three transfer metrics: the count and the two transfer value
            // totals.
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TransferCount);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TotalValueOfTransfersTE);
            kpiContent.LocalMetrics.Add(Business.Dashboards.Metric.TotalValueOfTransfersMC);
            this.DashboardSectionKpi.Content = kpiContent;

            //Third Row
            this.DashboardSectionLeft.Title = "Number of Transfers By Category";
            this.DashboardSectionLeft.Content = new CtrChartContent(Business.Dashboards.Metric.TransferCountByCategory);

            this.DashboardSectionRight.Title = "Number of Transfers By Assignee";
            this.DashboardSectionRight.Content = new CtrChartContent(Business.Dashboards.Metric.TransferCountByAsignee);
        }
    }
}
