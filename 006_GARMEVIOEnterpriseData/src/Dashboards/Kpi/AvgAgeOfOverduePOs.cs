/*
 * Returns the KPI service's average age of overdue purchase orders for the organization on
 * UserInfo, measured against DateTime.Now, the local time of the running machine at the moment of
 * the call.
 */
using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class AvgAgeOfOverduePOs:IAvgAgeOfOverduePOs
    {
        private readonly IKpisService _kpis;

        public AvgAgeOfOverduePOs(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.AverageAgeOfOverduePOs(UserInfo.OrgId, DateTime.Now);
        }
    }
}
