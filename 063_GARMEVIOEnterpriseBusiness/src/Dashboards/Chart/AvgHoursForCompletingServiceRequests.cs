/*
 * Dashboard chart metric that sets its display name and metric id, then has Execute return the
 * result of the IAvgHoursForCompletingServiceRequests implementation resolved from Ioc, unchanged.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class AvgHoursForCompletingServiceRequests: DashboardMetric
    {
        public AvgHoursForCompletingServiceRequests()
        {
            this.Name = "Avg. Hours to Complete Service Request, Per Month";
            this.Metric = Metric.AverageTimeForHandlingServiceRequests;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IAvgHoursForCompletingServiceRequests>().Execute();
        }
    }
}
