/*
 * Gauge metric giving the percentage of total materials value, at average cost, that is not in
 * stock. It makes two calls to ITotalAssetTypeValueInOut, one for the All value and one for the In
 * value.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class PercentOfTotalMaterialValueOut : DashboardMetric
    {
        public PercentOfTotalMaterialValueOut()
        {
            this.Name = "% of Total Materials Value Out";
            this.Metric = Metric.PercentOfTotalMaterialValueOut;
            this.Units = DashboardUnitOfMeasure.Percentage;
        }

        public override object Execute()
        {
            var total = Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Materials, Mode.All, ValueType.AverageCost);
            var inStock = Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Materials, Mode.In, ValueType.AverageCost);
            decimal total_InStock_ratio = decimal.Zero;
            // A zero total leaves the ratio at 0, so the gauge then returns 100. Otherwise, a
            // total of 200 with 150 in stock gives a ratio of 0.75 and a result of 25.
            if (total != decimal.Zero)
            {
                total_InStock_ratio = inStock / total;
            }
            return  (decimal.One - total_InStock_ratio) * 100;
            }
    }
}
