/*
 * KPI comparing this month with last month. Execute returns the in-stock materials value at
 * average cost from ITotalAssetTypeValueInOut, which is the same call
 * PercentOfTotalMaterialValueOut uses for its in-stock value.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class MaterialsInStock : DashboardMetric
    {
        public MaterialsInStock()
        {
            this.Name = "Materials In Stock";
            this.Metric = Metric.MaterialsInStock;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Units = DashboardUnitOfMeasure.AverageCost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Materials, Mode.In, ValueType.AverageCost);
        }
    }
}
