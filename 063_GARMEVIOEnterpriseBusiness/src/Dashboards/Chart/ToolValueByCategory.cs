/*
 * Chart metric for tool and equipment value grouped by category, in replacement-cost units. It
 * uses the same IAssetValueByCategory service as the materials category chart, but with a
 * different asset type, scope and value type.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class ToolValueByCategory : DashboardMetric
    {
        public ToolValueByCategory()
        {
            this.Name = "Tool & Equipment By Category - Top 10";
            this.Metric = Metric.ToolAndEquipmentByCategoryTop10;
            this.Units = DashboardUnitOfMeasure.ReplacementCost;
        }

        public override object Execute()
        {
            // Uses Scope.All and replacement cost, unlike the materials chart.
            return Ioc.Resolve<IAssetValueByCategory>().Execute(AssetType.Tools, Scope.All, ValueType.ReplacementCost);
        }
    }
}
