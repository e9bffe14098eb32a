/*
 * Returns the KPI service's count of pending service requests for the organization on UserInfo as
 * an object, with no filtering or conversion applied here.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class NumberOfPendingServiceRequests: INumberOfPendingServiceRequests
    {
        private readonly IKpisService _kpis;

        public NumberOfPendingServiceRequests(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.NumberOfPendingServiceRequests(UserInfo.OrgId);
        }
    }
}
