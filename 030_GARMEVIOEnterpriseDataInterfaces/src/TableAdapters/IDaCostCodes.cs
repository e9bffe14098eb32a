using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaCostCodes
    {
        // Make this method for each table in the Data Table Adapter
        void FillByCostCenterIdAndStockpointId(dsCostCode.CostCodesDataTable dataTable, Guid? costCenterId, Guid stockpointId);
        /// <summary>
        /// Each cost code query comes in three forms over the same filter: fill a table, a model
        /// list, or key-value pairs.
        /// </summary>
        List<CostCode> GetByCostCenterIdAndStockpointId(Guid? costCenterId, Guid stockpointId);
        List<TWKeyValuePair> GetKvpsByCostCenterIdAndStockpointId(Guid? costCenterId, Guid stockpointId);

        /// <summary>
        /// Returns a row count, as the Fill methods of table adapters do.
        /// </summary>
        int FillByCostCenterIdAndStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable, Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId);
        List<CostCode> GetByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId);
        List<TWKeyValuePair> GetKvpsByCostCenterIdAndStockpointIdAndDefaultCostCodeId(Guid? costCenterId, Guid stockpointId, Guid? defaultCostCodeId);

        // Make this method for each table in the Data Table Adapter
        int FillByStockpointIdAndDefaultCostCodeId(dsCostCode.CostCodesDataTable dataTable, Guid stockpointId, Guid? defaultCostCodeId);
        List<CostCode> GetByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId);
        List<TWKeyValuePair> GetKvpsByStockpointIdAndDefaultCostCodeId(Guid stockpointId, Guid? defaultCostCodeId);

        void FillById(dsCostCode.CostCodesDataTable dataTable, Guid costCodeId);

        dsCostCode.CostCodesDataTable GetDataById(Guid costCodeId);

        /// <summary>
        /// Counts the cost codes under one cost center.
        /// </summary>
        int GetCountOfCostCodesperCostCenter(Guid costCenterId);

        // Make this method for each table in the Data Table Adapter
        void Update(DataSet data);
    }
}
