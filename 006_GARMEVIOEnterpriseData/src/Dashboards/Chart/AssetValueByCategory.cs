/*
 * Fetches asset value grouped by category from the charts service for the organization and current
 * stockpoint on UserInfo. Execute first turns the dashboard's own Scope and ValueType enums into
 * the service contract's Scope and CostType through the two Convert overloads. Any value outside
 * the mapped cases therefore throws before the service is reached.
 */
using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using Scope = GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart.Scope;
using ValueType = GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Chart.ValueType;

namespace GARMEVIO.Enterprise.Data.Dashboards.Chart
{
    public class AssetValueByCategory:IAssetValueByCategory
    {
        private readonly IChartsService _charts;

        public AssetValueByCategory(IChartsService charts)
        {
            _charts = charts;
        }
        
        public object Execute(AssetType assetType, Scope scope, ValueType valueType)
        {
            return _charts.AssetValueByCategory(UserInfo.OrgId, UserInfo.CurrentStockpointId, assetType.ToStock(), Convert(scope), Convert(valueType));
        }
         
        /// <summary>
        /// Maps each local scope onto the contract scope of the same name. An unmapped value throws
        /// ArgumentOutOfRangeException naming the scope parameter.
        /// </summary>
        public static GARMEVIO.Dashboards.Contracts.Scope Convert(Scope scope)
        {
            switch (scope)
            {
                case Scope.In:
                    return GARMEVIO.Dashboards.Contracts.Scope.In;
                case Scope.Out:
                    return GARMEVIO.Dashboards.Contracts.Scope.Out;
                case Scope.All:
                    return GARMEVIO.Dashboards.Contracts.Scope.All;
                default:
                    throw new ArgumentOutOfRangeException("scope",scope,null);
            }
        }

        /// <summary>
        /// Average cost maps to Avg; any other value beyond replacement cost throws.
        /// </summary>
        public static CostType Convert(ValueType valueType)
        {
            switch (valueType)
            {
                case ValueType.AverageCost:
                    return CostType.Avg;
                // Replacement cost maps onto the contract's Replacement cost type.
                case ValueType.ReplacementCost:
                    return CostType.Replacement;
                default:
                    throw new ArgumentOutOfRangeException("valueType", valueType, null);
            }
        } 
    }
}
