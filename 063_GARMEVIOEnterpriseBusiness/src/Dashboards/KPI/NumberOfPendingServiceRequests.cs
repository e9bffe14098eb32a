/*
 * KPI counting pending service requests, using the TodayVs30DayAverage period and
 * IsIncreaseDesired set to false. Execute returns the INumberOfPendingServiceRequests result in
 * the default Quantity units.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class NumberOfPendingServiceRequests : DashboardMetric
    {
        public NumberOfPendingServiceRequests()
        {
            this.Name = "Number of Pending Service Requests";
            this.Metric = Metric.NumberOfPendingServiceRequests;
            this.IsIncreaseDesired = false;
            this.Period = DashboardMetricPeriod.TodayVs30DayAverage;
        }

        public override object Execute()
        {
            return Ioc.Resolve<INumberOfPendingServiceRequests>().Execute();
        }
    }
}
