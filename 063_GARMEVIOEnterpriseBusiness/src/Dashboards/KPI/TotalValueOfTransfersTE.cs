/*
 * KPI in currency units for the value of transfers, this month versus last. Execute passes
 * AssetKind.Tool to ITotalValueOfTransfers, whereas TotalValueOfTransfersMC passes
 * AssetKind.Materials.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class TotalValueOfTransfersTE : DashboardMetric
    {
        public TotalValueOfTransfersTE()
        {
            this.Name = "Total Value of Transfers (T&E)";
            this.Metric = Metric.TotalValueOfTransfersTE;
            this.Units = DashboardUnitOfMeasure.Currency;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;

        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalValueOfTransfers>().Execute(AssetKind.Tool);
        }
    }
}
