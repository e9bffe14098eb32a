/*
 * Fetches asset value grouped by assignment from the charts service for the organization and
 * current stockpoint on UserInfo, converting the asset type with ToStock and passing the cost type
 * through unchanged.
 */
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class AssetValueByAssignment:IAssetValueByAssignment
    {
        private readonly IChartsService _charts;

        public AssetValueByAssignment(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute(AssetType assetType,CostType costType)
        {
            return _charts.AssetValueByAssignment(UserInfo.OrgId, UserInfo.CurrentStockpointId, assetType.ToStock(), costType);
        }
    }
}
