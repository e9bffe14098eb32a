/*
 * KPI counting work orders created, using the TodayVs30DayAverage period with IsIncreaseDesired
 * set explicitly to true. Execute returns the result of the resolved INumberOfWorkOrdersCreated
 * service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class NumberOfWorkOrdersCreated : DashboardMetric
    {
        public NumberOfWorkOrdersCreated()
        {
            this.Name = "Number Of Work Orders Created";
            this.Metric = Metric.NumberOfWorkOrdersCreated;
            this.IsIncreaseDesired = true;
            this.Period = DashboardMetricPeriod.TodayVs30DayAverage;
        }

        public override object Execute()
        {
            return Ioc.Resolve<INumberOfWorkOrdersCreated>().Execute();
        }
    }
}
