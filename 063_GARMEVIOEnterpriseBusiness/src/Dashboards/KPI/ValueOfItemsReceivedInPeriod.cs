/*
 * KPI in currency units for the value of items received, using the TodayVs30DayAverage period with
 * IsIncreaseDesired set to true. Execute returns the result of the resolved
 * IValueOfItemsReceivedInPeriod service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class ValueOfItemsReceivedInPeriod : DashboardMetric
    {
        public ValueOfItemsReceivedInPeriod()
        {
            this.Name = "Value Of Items Received in Period";
            this.Metric = Metric.ValueOfItemsReceivedInPeriod;
            this.Period = DashboardMetricPeriod.TodayVs30DayAverage;
            this.IsIncreaseDesired = true;
            this.Units = DashboardUnitOfMeasure.Currency;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IValueOfItemsReceivedInPeriod>().Execute();
        }
    }
}
