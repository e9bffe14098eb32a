/*
 * Gauge metric giving the percentage of total tool replacement value that is not in stock. It uses
 * the same formula as the materials gauge, taking the All and In values from
 * ITotalAssetTypeValueInOut.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class PercentOfTotalToolValueOut : DashboardMetric
    {
        public PercentOfTotalToolValueOut()
        {
            this.Name = "% of Total Tool Value Out";
            this.Metric = Metric.PercentOfTotalToolValueOut;
            this.Units = DashboardUnitOfMeasure.Percentage;
        }

        public override object Execute()
        {
            var total = Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Tools, Mode.All, ValueType.ReplacementCost);
            var inStock = Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Tools, Mode.In, ValueType.ReplacementCost);
            // A zero total gives a ratio of 0 and a result of 100. A total of 1000 with 400 in
            // stock gives a ratio of 0.4 and a result of 60.
            decimal total_InStock_ratio = decimal.Zero == total ? decimal.Zero : inStock / total;
            return (decimal.One - total_InStock_ratio) * 100;
        }
    }
}
