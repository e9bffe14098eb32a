/*
 * Chart metric for the share of pick ticket lines filled. It calls Execute on the resolved
 * IPercentOfPickTicketLinesFilled service, while the gauge variant calls GetPercentFilledAllTime
 * on that same service.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class PercentOfPickTicketLinesFilled : DashboardMetric
    {
        public PercentOfPickTicketLinesFilled()
        {
            this.Name = "% of Pick Ticket Lines Filled";
            this.Metric = Metric.PercentOfPickTicketLinesFilled;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IPercentOfPickTicketLinesFilled>().Execute();
        }
    }
}
