/*
 * KPI in currency units for tools past their return date, compared this month with last. Execute
 * calls Get on the resolved IToolsBeyondReturnDate service and hands the value to the runner.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class ToolsBeyondReturnDate : DashboardMetric
    {
        public ToolsBeyondReturnDate()
        {
            this.Name = "Tools Beyond Return Date";
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
            this.Metric = Metric.ToolsBeyondReturnDate;
            this.Units = DashboardUnitOfMeasure.Currency;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IToolsBeyondReturnDate>().Get();
        }
    }
}
