/*
 * Chart metric for overdue work orders by category. Execute passes the organization id from
 * UserInfo.OrgId to the resolved IOverdueWorkOrdersByCategory service and returns its result.
 */
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Business.Dashboards.Chart
{
    public class OverdueWorkOrdersByCategory : DashboardMetric
    {
        public OverdueWorkOrdersByCategory()
        {
            this.Name = "Overdue Work Orders By Category - Top 10";
            this.Metric = Metric.OverdueWorkOrdersByCategory;
        }

        public override object Execute()
        {
            return Ioc.Resolve<IOverdueWorkOrdersByCategory>().Execute(UserInfo.OrgId);
        }
    }
}
