/*
 * KPI in currency units for the replacement value of tools out of stock, this month versus last.
 * It is the Mode.Out counterpart of ToolsInStock and uses the same ITotalAssetTypeValueInOut
 * service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class ToolsOutOfStock : DashboardMetric
    {
        public ToolsOutOfStock()
        {
            this.Name = "Tools Out";
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Metric = Metric.ToolsOutOfStock;
            this.Units = DashboardUnitOfMeasure.Currency;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get
                (AssetType.Tools, Mode.Out, ValueType.ReplacementCost);
        }
    }
}
