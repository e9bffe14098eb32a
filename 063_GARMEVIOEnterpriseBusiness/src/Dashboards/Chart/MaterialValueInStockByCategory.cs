/*
 * Chart metric for materials in stock grouped by category, in average-cost units. Execute resolves
 * IAssetValueByCategory and returns its result as it is, and DashboardMetricRunner then turns that
 * result into data points.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class MaterialValueInStockByCategory : DashboardMetric
    {
        public MaterialValueInStockByCategory()
        {
            this.Name = "Materials In Stock By Category - Average Cost";
            this.Metric = Metric.MaterialValueInStockByCategory;
            this.Units = DashboardUnitOfMeasure.AverageCost;
        }

        public override object Execute()
        {
            // Uses Scope.In, while the tool category chart uses Scope.All.
            return Ioc.Resolve<IAssetValueByCategory>().Execute(AssetType.Materials, Scope.In, ValueType.AverageCost);
        }
    }
}
