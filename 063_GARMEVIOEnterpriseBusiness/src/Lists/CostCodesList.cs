/*
 * Thin query layer over an IDaCostCodes adapter resolved at construction, returning cost codes
 * either as TWKeyValuePair lists or as CostCode objects. Two methods take the stockpoint from
 * TWUser.Instance.CurrentStockpointId, and the others take it as an argument alongside an optional
 * cost center and default cost code id. Every call goes straight through to the adapter with its
 * arguments unchanged.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Business.Lists
{
    public class CostCodesList
    {
        private readonly IDaCostCodes _costCodes;

        public CostCodesList()
        {
            _costCodes = Ioc.Resolve<IDaCostCodes>();
        }

        /// <summary>
        /// The stockpoint is read from the current user on each call, so the result follows
        /// whichever stockpoint is current at that moment.
        /// </summary>
        public List<TWKeyValuePair> GetKvpsByCostCenterId(Guid costCenterId)
        {
            return _costCodes.GetKvpsByCostCenterIdAndStockpointId(costCenterId, TWUser.Instance.CurrentStockpointId);
        }

        /// <summary>
        /// costCenterId may be null here; it is handed to the adapter as is, together with the
        /// current stockpoint.
        /// </summary>
        public List<CostCode> GetByCostCenterId(Guid? costCenterId)
        {
            return _costCodes.GetByCostCenterIdAndStockpointId(costCenterId,TWUser.Instance.CurrentStockpointId);
        }

        public List<TWKeyValuePair> GetKvpsByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetKvpsByCostCenterIdAndStockpointIdAndDefaultCostCodeId(costCenterId, stockpointId, defaultCostCodeId);
        }

        public List<CostCode> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(costCenterId, stockpointId, defaultCostCodeId);
        }

        public List<TWKeyValuePair> GetKvpsByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetKvpsByStockpointIdAndDefaultCostCodeId(stockpointId, defaultCostCodeId);
        }

        public List<CostCode> GetByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId)
        {
            return _costCodes.GetByStockpointIdAndDefaultCostCodeId(stockpointId, defaultCostCodeId);
        }

        public int GetCountOfCostCodesPerCostCenter(Guid costCenterId)
        {
            return _costCodes.GetCountOfCostCodesperCostCenter(costCenterId);
        }
    }

}
