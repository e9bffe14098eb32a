/*
 * Gauge metric for the average age of overdue purchase orders. Execute returns the result of the
 * resolved IAvgAgeOfOverduePOs service in the default Quantity units.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class AvgAgeOfOverduePOs : DashboardMetric
    {
        public AvgAgeOfOverduePOs()
        {
            this.Name = "Avg. Age Of Overdue POs";
            this.Metric = Metric.AvgAgeOfOverduePOs;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IAvgAgeOfOverduePOs>().Execute();
        }
    }
}
