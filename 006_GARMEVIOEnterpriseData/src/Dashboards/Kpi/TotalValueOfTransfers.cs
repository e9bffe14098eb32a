/*
 * Returns the KPI service's DataSet of transfer values for the organization and current stockpoint
 * on UserInfo, filtered by one asset kind.
 */
using System.Data;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class TotalValueOfTransfers:ITotalValueOfTransfers
    {
        private readonly IKpisService _kpis;

        public TotalValueOfTransfers(IKpisService kpis)
        {
            _kpis = kpis;
        }

        public DataSet Execute(AssetKind kind)
        {
            // The enum cast keeps the underlying number, so both AssetKind enums must give each
            // kind the same value.
            return _kpis.TotalValueOfTransfers(UserInfo.OrgId, UserInfo.CurrentStockpointId, (GARMEVIO.Stock.Contracts.AssetKind)kind);
        }
    }
}
