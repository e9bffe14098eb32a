/*
 * Returns the KPI service's value of items received for the organization on UserInfo; no dates are
 * passed, so the covered period is not chosen here.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class ValueOfItemsReceivedInPeriod:IValueOfItemsReceivedInPeriod
    {
        private readonly IKpisService _kpis;

        public ValueOfItemsReceivedInPeriod(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.ValueOfItemsReceivedInPeriod(UserInfo.OrgId);
        }
    }
}
