using System;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using ValueType = GARMEVIO.Enterprise.Data.Interfaces.Dashboards.Kpi.ValueType;

namespace GARMEVIO.Enterprise.Data.Dashboards.Kpi
{
    /// <summary>
    /// Value of assets moving in or out at the current stockpoint, translating screen enums into
    /// service enums.
    /// </summary>
    public class TotalAssetTypeValueInOut:ITotalAssetTypeValueInOut
    {
        private readonly IKpisService _kpis;

        public TotalAssetTypeValueInOut(IKpisService kpis)
        {
            _kpis = kpis;
        }

        public object Execute(AssetType assetType, Mode mode, ValueType valueType)
        {
            return _kpis.TotalAssetValueTypeInOut(UserInfo.OrgId, UserInfo.CurrentStockpointId, assetType.ToStock(), Convert(mode), Convert(valueType));
        }

        public decimal Get(AssetType assetType, Mode mode, ValueType valueType)
        {
            return _kpis.TotalAssetValueTypeInOut_Get(UserInfo.OrgId, UserInfo.CurrentStockpointId, assetType.ToStock(), Convert(mode), Convert(valueType));
        }

        /// <summary>
        /// Maps the screen mode onto the service scope of the same name. Any new Mode value needs a
        /// case here or it throws.
        /// </summary>
        public static GARMEVIO.Dashboards.Contracts.Scope Convert(Mode scope)
        {
            switch (scope)
            {
                case Mode.In:
                    return GARMEVIO.Dashboards.Contracts.Scope.In;
                case Mode.Out:
                    return GARMEVIO.Dashboards.Contracts.Scope.Out;
                case Mode.All:
                    return GARMEVIO.Dashboards.Contracts.Scope.All;
                default:
                    throw new ArgumentOutOfRangeException("scope", scope, null);
            }
        }

        /// <summary>
        /// Average cost means the Avg cost type; other values throw rather than fall back to a
        /// default.
        /// </summary>
        public static CostType Convert(ValueType valueType)
        {
            switch (valueType)
            {
                case ValueType.AverageCost:
                    return CostType.Avg;
                case ValueType.ReplacementCost:
                    return CostType.Replacement;
                default:
                    throw new ArgumentOutOfRangeException("valueType", valueType, null);
            }
        }
    }
}
