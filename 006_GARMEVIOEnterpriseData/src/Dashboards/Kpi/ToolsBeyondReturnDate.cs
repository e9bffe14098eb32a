/*
 * Reports tools held beyond their return date through two KPI service calls, both scoped to the
 * organization and current stockpoint on UserInfo. Execute returns data for one asset type after
 * ToStock conversion, while Get returns a decimal and passes no asset type.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    public class ToolsBeyondReturnDate:IToolsBeyondReturnDate
    {
        private readonly IKpisService _kpis;

        public ToolsBeyondReturnDate(IKpisService kpis)
        {
            _kpis = kpis;
        }

        public object Execute(AssetType assetType)
        {
            return _kpis.ToolsByReturnDate(GARMEVIO.Enterprise.Models.UserInfo.OrgId, GARMEVIO.Enterprise.Models.UserInfo.CurrentStockpointId, assetType.ToStock());
        }

        public decimal Get()
        {
            return _kpis.ToolsByReturnDate_Get(UserInfo.OrgId, UserInfo.CurrentStockpointId);
        }
    }
}
