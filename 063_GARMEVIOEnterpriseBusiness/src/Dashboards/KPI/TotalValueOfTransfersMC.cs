/*
 * KPI in currency units for the value of transfers, this month versus last. Execute passes
 * AssetKind.Materials to ITotalValueOfTransfers, whereas TotalValueOfTransfersTE passes
 * AssetKind.Tool.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class TotalValueOfTransfersMC : DashboardMetric
    {
        public TotalValueOfTransfersMC()
        {
            this.Name = "Total Value of Transfers (M&C)";
            this.Metric = Metric.TotalValueOfTransfersMC;
            this.Units = DashboardUnitOfMeasure.Currency;
            this.Period = DashboardMetricPeriod.ThisMonthVsLastMonth;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalValueOfTransfers>().Execute(AssetKind.Materials);
        }
    }
}
