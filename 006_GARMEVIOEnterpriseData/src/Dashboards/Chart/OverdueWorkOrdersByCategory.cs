/*
 * Passes the caller's organization id straight to the charts service and returns its overdue work
 * orders by category; the organization comes from the parameter, not from UserInfo.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class OverdueWorkOrdersByCategory:IOverdueWorkOrdersByCategory
    {
        private readonly IChartsService _charts;

        public OverdueWorkOrdersByCategory(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute(string orgId)
        {
            return _charts.OverdueWorkOrdersByCategory(orgId);
        }


    }
}
