/*
 * Returns the KPI service's average age of overdue work orders for the organization on UserInfo,
 * measured against DateTime.Now, the local time of the running machine at the moment of the call.
 */
using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class AvgAgeOfOverdueWOs:IAvgAgeOfOverdueWOs
    {
        private readonly IKpisService _kpis;

        public AvgAgeOfOverdueWOs(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.AverageAgeOfOverdueWOs(UserInfo.OrgId, DateTime.Now);
        }
    }
}
