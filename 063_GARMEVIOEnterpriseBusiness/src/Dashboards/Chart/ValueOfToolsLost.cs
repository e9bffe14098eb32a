/*
 * Chart metric for the value of lost tools. Execute asks the resolved IValueOfAssetsLost service
 * for the Tools asset type, and the 90-day tool loss gauge uses the same service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class ValueOfToolsLost : DashboardMetric
    {
        public ValueOfToolsLost()
        {
            this.Name = "Value of Tools Lost";
            this.Metric = Metric.ValueOfToolsLost;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IValueOfAssetsLost>().Execute(AssetType.Tools);
        }
    }
}
