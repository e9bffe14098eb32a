/*
 * Returns the KPI service's number of work orders created for the organization on UserInfo; no
 * period or range is passed, so this call does not choose one.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class NumberOfWorkOrdersCreated: INumberOfWorkOrdersCreated
    {
        private readonly IKpisService _kpis;

        public NumberOfWorkOrdersCreated(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.NumberOfWorkOrdersCreated(UserInfo.OrgId);
        }
    }
}
