/*
 * Returns the charts service's DataSet of average hours for handling service requests for the
 * organization on UserInfo only; Execute adds no stockpoint or other filter.
 */
using System.Data;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class AvgHoursForCompletingServiceRequests:IAvgHoursForCompletingServiceRequests
    {
        private readonly IChartsService _charts;

        public AvgHoursForCompletingServiceRequests(IChartsService charts)
        {
            _charts = charts;
        }
        
        public DataSet Execute()
        {
            return _charts.AvgHoursForHandlingServiceRequests(UserInfo.OrgId);
        }
    }
}
