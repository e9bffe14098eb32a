/*
 * KPI for the value of materials out of stock at average cost, this month versus last. It queries
 * ITotalAssetTypeValueInOut directly with Mode.Out, while the percentage gauge works out the out
 * share from In and All.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class MaterialsOut : DashboardMetric
    {
        public MaterialsOut()
        {
            this.Name = "Materials Out";
            this.Metric = Metric.MaterialsOut;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Units = DashboardUnitOfMeasure.AverageCost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Materials, Mode.Out, ValueType.AverageCost);
        }
    }
}
