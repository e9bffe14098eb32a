/*
 * Serves the lost-asset chart from the charts service for the organization and current stockpoint
 * on UserInfo. Execute returns chart data for one asset type after ToStock conversion.
 * GetValueLost returns a single decimal for the month given by monthYear, and passes no asset
 * type.
 */
using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class ValueOfAssetsLost:IValueOfAssetsLost
    {
        private readonly IChartsService _charts;

        public ValueOfAssetsLost(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute(AssetType assetType)
        {
            return _charts.ValueOfAssetsLost(UserInfo.OrgId, UserInfo.CurrentStockpointId, assetType.ToStock());
        }

        public decimal GetValueLost(DateTime monthYear)
        {
            return _charts.GetValueLost(UserInfo.OrgId, UserInfo.CurrentStockpointId, monthYear);
        }
    }
}
