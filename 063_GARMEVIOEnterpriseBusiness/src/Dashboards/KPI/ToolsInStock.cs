/*
 * KPI in currency units for the replacement value of tools in stock, this month versus last.
 * Execute uses the same In and ReplacementCost query that the tool value-out gauge uses for its
 * in-stock value.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class ToolsInStock : DashboardMetric
    {
        public ToolsInStock()
        {
            this.Name = "Tools In Stock";
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Metric = Metric.ToolsInStock;
            this.Units = DashboardUnitOfMeasure.Currency;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get
                (AssetType.Tools, Mode.In, ValueType.ReplacementCost);
        }
    }
}
