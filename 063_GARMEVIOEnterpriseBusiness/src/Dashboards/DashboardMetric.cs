/*
 * Base type for every dashboard metric. Subclass constructors set Name and Metric, and may also
 * set Period, Units and IsIncreaseDesired. Subclasses override Execute, which throws
 * NotImplementedException here.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public class DashboardMetric
    {
        public string Name;
        public Metric Metric;
        public virtual object Execute()
        {
            throw new System.NotImplementedException("Must be implemented in subclass.");
        }

        public DashboardMetricPeriod Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
        public DashboardUnitOfMeasure Units = DashboardUnitOfMeasure.Quantity;
        public bool IsIncreaseDesired = true;
    }
}
