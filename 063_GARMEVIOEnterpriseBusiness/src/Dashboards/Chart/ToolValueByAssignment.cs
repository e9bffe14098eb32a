/*
 * Chart metric for tool and equipment value by assignment, in replacement-cost units. It uses the
 * same IAssetValueByAssignment service as the materials chart, but asks for the Tools asset type
 * at replacement cost rather than materials at average cost.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models.Common.E;
using CostType = GARMEVIO.Dashboards.Contracts.CostType;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class ToolValueByAssignment : DashboardMetric
    {
        public ToolValueByAssignment()
        {
            this.Name = "Tool & Equipment By Assignment - Top 10";
            this.Metric = Metric.ToolAndEquipmentByAssignmentTop10;
            this.Units = DashboardUnitOfMeasure.ReplacementCost;
        }
        public override object Execute()
        {
            return Ioc.Resolve<IAssetValueByAssignment>().Execute(AssetType.Tools, CostType.Replacement);
        }
    }
}
