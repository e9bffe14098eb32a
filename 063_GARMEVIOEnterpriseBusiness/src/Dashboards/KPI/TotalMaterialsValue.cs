/*
 * KPI for total materials value at average cost, this month versus last. Execute makes the same
 * All-mode ITotalAssetTypeValueInOut call that PercentOfTotalMaterialValueOut uses as its
 * denominator.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class TotalMaterialsValue : DashboardMetric
    {
        public TotalMaterialsValue()
        {
            this.Name = "Total Material Value";
            this.Metric = Metric.TotalMaterialValue;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Units = DashboardUnitOfMeasure.AverageCost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Materials, Mode.All, ValueType.AverageCost);
        }
    }
}
