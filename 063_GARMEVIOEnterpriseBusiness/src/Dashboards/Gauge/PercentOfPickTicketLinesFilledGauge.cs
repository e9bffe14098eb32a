/*
 * Gauge metric in percentage units for pick ticket lines filled. It calls GetPercentFilledAllTime
 * on IPercentOfPickTicketLinesFilled, whereas the chart metric of the same name calls that
 * service's Execute.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Gauge
{
    public class PercentOfPickTicketLinesFilledGauge : DashboardMetric
    {
        public PercentOfPickTicketLinesFilledGauge()
        {
            this.Name = "% of Pick Ticket Lines Filled";
            this.Metric = Metric.PercentOfPickTicketLinesFilledGauge;
            this.Units = DashboardUnitOfMeasure.Percentage;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IPercentOfPickTicketLinesFilled>().GetPercentFilledAllTime();
        }
    }
}
