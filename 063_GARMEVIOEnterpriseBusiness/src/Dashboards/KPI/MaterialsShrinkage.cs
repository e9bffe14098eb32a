/*
 * KPI for materials shrinkage in replacement-cost units, compared this month with last, with
 * IsIncreaseDesired set to false. Execute returns the result of the resolved IMaterialsShrinkage
 * service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class MaterialsShrinkage : DashboardMetric
    {
        public MaterialsShrinkage()
        {
            this.Name = "Materials Shrinkage";
            this.Metric = Metric.MaterialsShrinkage;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.IsIncreaseDesired = false;
            this.Units = DashboardUnitOfMeasure.ReplacementCost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IMaterialsShrinkage>().Execute();
        }
    }
}
