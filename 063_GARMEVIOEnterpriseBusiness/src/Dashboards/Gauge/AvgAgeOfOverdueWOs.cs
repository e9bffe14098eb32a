/*
 * Gauge metric for the average age of overdue work orders. Execute returns the result of the
 * resolved IAvgAgeOfOverdueWOs service in the default Quantity units.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class AvgAgeOfOverdueWOs : DashboardMetric
    {
        public AvgAgeOfOverdueWOs()
        {
            this.Name = "Avg. Age Of Overdue WOs";
            this.Metric = Metric.AvgAgeOfOverdueWOs;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IAvgAgeOfOverdueWOs>().Execute();
        }
    }
}
