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
            return _kpis.TotalAssetValueTypeInOut(UserInfo.OrgId, UserInfo.CurrentStockpointId, (GARMEVIO.Stock.Contracts.AssetType)assetType, Convert(mode), Convert(valueType));
        }

        public decimal Get(AssetType assetType, Mode mode, ValueType valueType)
        {
            return _kpis.TotalAssetValueTypeInOut_Get(UserInfo.OrgId, UserInfo.CurrentStockpointId, (GARMEVIO.Stock.Contracts.AssetType)assetType, Convert(mode), Convert(valueType));
        }

        /// <summary>
        /// Maps the screen mode onto the service scope: Checkout to Available, Returns to
        /// InProgress, CheckinReturn to InStock. Any new Mode value needs a case here or it throws.
        /// </summary>
        public static GARMEVIO.Dashboards.Contracts.Scope Convert(Mode scope)
        {
            switch (scope)
            {
                case Mode.Checkout:
                    return GARMEVIO.Dashboards.Contracts.Scope.Available;
                case Mode.Returns:
                    return GARMEVIO.Dashboards.Contracts.Scope.InProgress;
                case Mode.CheckinReturn:
                    return GARMEVIO.Dashboards.Contracts.Scope.InStock;
                default:
                    throw new ArgumentOutOfRangeException("scope", scope, null);
            }
        }

        /// <summary>
        /// Cost means purchase cost; other values throw rather than fall back to a default.
        /// </summary>
        public static CostType Convert(ValueType valueType)
        {
            switch (valueType)
            {
                case ValueType.Cost:
                    return CostType.Purchase;
                case ValueType.Replacement:
                    return CostType.Replacement;
                default:
                    throw new ArgumentOutOfRangeException("valueType", valueType, null);
            }
        }
    }
}
