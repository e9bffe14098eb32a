/*
 * KPI in currency units for total tool replacement value across all modes. This is the same figure
 * that the tool value-out and 90-day tool loss gauges divide by.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.KPI
{
    public class TotalToolValue : DashboardMetric
    {
        public TotalToolValue()
        {
            this.Name = "Total Tool Value";
            this.Metric = Metric.TotalToolValue;
            this.Units = DashboardUnitOfMeasure.Currency;
        }

        public override object Execute()
        {
            return Ioc.Resolve<ITotalAssetTypeValueInOut>().Get
                (AssetType.Tools, Mode.All, ValueType.ReplacementCost);
        }
    }
}
