/*
 * Gauge metric for tool value lost over the current calendar month and the two before it, as a
 * percentage of total tool replacement value. It adds up IValueOfAssetsLost.GetValueLost for three
 * consecutive month starts and divides the sum by the All-mode tool total.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models.Common.E;
using Mode = GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi.Mode;
using ValueType = GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi.ValueType;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class ToolLossPercentOver90Days : DashboardMetric
    {
        public ToolLossPercentOver90Days()
        {
            this.Name = "Tool Loss % Over 90 Days";
            this.Metric = Metric.ToolLossPercentOver90Days;
        }

        public override object Execute()
        {
            DateTime monthStart = DateTime.Now;
            // Uses the first day of the current local month; AddMonths(-1) and AddMonths(-2) step
            // back to the two previous month starts and cross year boundaries correctly.
            monthStart = new DateTime(monthStart.Year, monthStart.Month, 1);
            decimal valueLost = decimal.Zero;
            valueLost += Ioc.Resolve<IValueOfAssetsLost>().GetValueLost(monthStart);
            valueLost += Ioc.Resolve<IValueOfAssetsLost>().GetValueLost(monthStart.AddMonths(-1));
            valueLost += Ioc.Resolve<IValueOfAssetsLost>().GetValueLost(monthStart.AddMonths(-2));
            decimal total = Ioc.Resolve<ITotalAssetTypeValueInOut>().Get(AssetType.Tools, Mode.All, ValueType.ReplacementCost);
            // A zero total returns a boxed int 0, which the runner turns into measure 0.
            // Otherwise, losses of 5, 3 and 2 against a total of 400 give 2.5.
            if (total == decimal.Zero)
            {
                return 0;
            }
            return valueLost / total * 100;
        }
    }
}
