/*
 * Chart metric for the value of materials in stock by assignment, shown in average-cost units,
 * whose Execute fetches the figure from the resolved IAssetValueByAssignment service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class MaterialValueInStockByAssignment : DashboardMetric
    {
        public MaterialValueInStockByAssignment()
        {
            this.Name = "Materials Value In Stock By Assignment - Average Cost";
            this.Metric = Metric.MaterialValueInStockByAssignment;
            this.Units = DashboardUnitOfMeasure.AverageCost;
        }
        public override object Execute()
        {
            // Requests the Materials asset type at average cost, which matches the AverageCost
            // units set in the constructor.
            return Ioc.Resolve<IAssetValueByAssignment>().Execute(AssetType.Materials, GARMEVIO.Dashboards.Contracts.CostType.Avg);
        }
    }
}
