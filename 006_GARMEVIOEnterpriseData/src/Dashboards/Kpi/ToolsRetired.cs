/*
 * Returns the KPI service's retired-tool figures for the organization and current stockpoint on
 * UserInfo. The local AssetKind is cast to the stock contract's AssetKind, which maps by numeric
 * value, not by name.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class ToolsRetired:IToolsRetired
    {
        private readonly IKpisService _kpis;

        public ToolsRetired(IKpisService kpis)
        {
            _kpis = kpis;
        }

        public object Execute(AssetKind kind)
        {
            return _kpis.ToolsRetired(UserInfo.OrgId, UserInfo.CurrentStockpointId, (GARMEVIO.Stock.Contracts.AssetKind)kind);
        }
    }
}
