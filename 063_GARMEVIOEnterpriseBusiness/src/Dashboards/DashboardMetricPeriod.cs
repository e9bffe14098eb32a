/*
 * Time windows a dashboard metric can cover, each with a Description attribute for its display
 * text. No values are set explicitly, so they run from 0 in declaration order.
 */
using System.ComponentModel;

namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public enum DashboardMetricPeriod
    {
        [Description("This Month vs. Last Month")]
        ThisMonthVsLastMonth,
        [Description("Today vs. Yesterday")]
        TodayVsYesterday,
        [Description("Today vs. 30-Day Average")]
        TodayVs30DayAverage,
        [Description("All Time")]
        AllTime,
        [Description("Recent")]
        Recent
    }
}
