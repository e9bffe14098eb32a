/*
 * KPI counting transfers this month versus last, in the default Quantity units. Execute returns
 * the result of the resolved ITransferCount service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class TransferCount : DashboardMetric
    {
        public TransferCount()
        {
            this.Name = "Transfers";
            this.Metric = Metric.TransferCount;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITransferCount>().Execute();
        }
    }
}
