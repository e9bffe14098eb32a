/*
 * Returns the KPI service's transfer count for the organization and current stockpoint on
 * UserInfo; unlike the transfer charts, it does not consult the user session's visible
 * stockpoints.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class TransferCount:ITransferCount
    {
        private readonly IKpisService _kpis;

        public TransferCount(IKpisService kpis)
        {
            _kpis = kpis;
        }
        
        public object Execute()
        {
            return _kpis.TransferCount(UserInfo.OrgId, UserInfo.CurrentStockpointId);
        }
    }
}
