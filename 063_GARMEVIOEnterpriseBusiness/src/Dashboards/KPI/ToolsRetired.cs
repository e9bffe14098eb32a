/*
 * KPI for retired tools in replacement-cost units, using the default period. Execute passes
 * AssetKind.Tool to the resolved IToolsRetired service and returns its result.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class ToolsRetired : DashboardMetric
    {
        public ToolsRetired()
        {
            this.Name = "Tools Retired";
            this.Metric = Metric.ToolsRetired;
            this.Units = DashboardUnitOfMeasure.ReplacementCost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IToolsRetired>().Execute(AssetKind.Tool);
        }
    }
}
