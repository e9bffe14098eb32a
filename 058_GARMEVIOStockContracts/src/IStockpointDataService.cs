using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Library.Database;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Per-stockpoint data for a model, covering cost, bin, last count and low/target/high levels,
    /// read per organization.
    /// </summary>
    [TWExport]
    public interface IStockpointDataService
    {
        /// <summary>
        /// Retrieves a stockpoint data record from the database
        /// </summary>
        /// <param name="masterId">Model Id to retrieve the data for</param>
        /// <param name="stockpointId">stockpoint id to retrieve the data for</param>
        /// <param name="returnNull">flag to indicate to return a non existant record if it doesnt exist in the db</param>
        [TWExport("GetOne")]
        StockpointData Get(string orgId, Guid masterId, Guid stockpointId, bool returnNull = false);

        /// <summary>
        /// Returns a list of stockpointdata for the given masterIds and stockpointId
        /// </summary>
        /// <param name="orgId">org to pull data for</param>
        /// <param name="masterIds">the master ids to pull data for</param>
        /// <param name="stockpointId">the stockpoint id to pull data for</param>
        [TWExport("GetDictionary")]
        Dictionary<Guid, StockpointData> Get(string orgId, List<Guid> masterIds, Guid stockpointId);

        /// <summary>
        /// Overloads Get to return all rows for the given stockpoints; it is not exported.
        /// </summary>
        List<StockpointData> Get(string orgId, List<Guid> stockpointIds);

        /// <summary>
        /// Returns bin-related rows for the given stockpoints.
        /// </summary>
        List<StockpointData> GetBins(string orgId, List<Guid> stockpointIds);

        /// <summary>
        /// Saves the stockpoint data record to the database
        /// </summary>
        /// <param name="data">object to save to the database</param>
        /// <param name="userId">the userId used to get the organization and audit information</param>
        [TWExport]
        void Save(string orgId, StockpointData data, Guid userId);

        /// <summary>
        /// Updates the data table to include the stockpoint data for the given stockpoint and master as provided on all fields provided on each row
        /// </summary>
        /// <param name="orgId">the organization to pull the data from</param>
        /// <param name="table">the data table</param>
        /// <param name="includeAvgCost">include the average cost column in the results</param>
        /// <param name="includeLastCost">include the last cost column in the results</param>
        /// <param name="includeLastCostDate">include the last cost date column in the results</param>
        /// <param name="includeLastCount">include the last count date column in the results</param>
        /// <param name="includeBinId">include the bin id column in the results</param>
        /// <param name="includeLowLevel">include the low level column in the results</param>
        /// <param name="includeTargetLevel">include the target level column in the results</param>
        /// <param name="includeHighLevel">include the high level column in the results</param>
        /// <param name="avgCostColumnName">the name of the average cost column to use</param>
        /// <param name="lastCostColumnName">the name of the last cost name of the column to use</param>
        /// <param name="lastCostDateColumnName">the name of the last cost date column to use</param>
        /// <param name="lastCountColumnName">the name of the last count date column to user</param>
        /// <param name="binIdColumnName">the name of the bin id column to use</param>
        /// <param name="lowLevelColumnName">the name of the low level column to use</param>
        /// <param name="targetLevelColumnName">the name of the target level column to use</param>
        /// <param name="highLevelColumnName">the name of the high level column to use</param>
        /// <param name="stockpointIdKey">the name of the stockpointId ke</param>
        /// <param name="masterIdKey">the name of the masterId key</param>
        /// <returns>the supplied data table with extended columns as retrieved from the stockpoint data table</returns>
        DataTable ExtendStockpointData(string orgId,
            DataTable table,
            bool includeAvgCost = false,
            bool includeLastCost = false,
            bool includeLastCostDate = false,
            bool includeLastCount = false,
            bool includeBinId = false,
            bool includeLowLevel = false,
            bool includeTargetLevel = false,
            bool includeHighLevel = false,
            string avgCostColumnName = "avgCost",
            string lastCostColumnName = "lastCost",
            string lastCostDateColumnName = "lastCostDate",
            string lastCountColumnName = "lastCount",
            string binIdColumnName = "binId",
            string lowLevelColumnName = "lowLevel",
            string targetLevelColumnName = "targetLevel",
            string highLevelColumnName = "highLevel",
            string stockpointIdKey = "stockpointId",
            string masterIdKey = "masterId");

        /// <summary>
        /// Checks if the given Master and Stockpoint records have a stockpoint data row
        /// </summary>
        /// <param name="orgId">the organization to check</param>
        /// <param name="stockpointId">the stockpoint Id of the data record</param>
        /// <param name="masterId">the master Id of the data record</param>
        [TWExport]
        bool Exists(string orgId, Guid stockpointId, Guid masterId);

        /// <summary>
        /// Deletes the Asset Stockpoint Data specified by the Stockpoint and Master Id's
        /// </summary>
        /// <param name="orgId">the organization to delete the data from</param>
        /// <param name="stockpointId">the stockpoint id</param>
        /// <param name="masterId">the master id</param>
        int Delete(string orgId, Guid stockpointId, Guid masterId);

        /// <summary>
        /// Deletes the asset stockpoint data for a given masterId; if batch is provided; the command for this is added to the batch commands
        /// </summary>
        /// <param name="orgId">the organization to delete the data from</param>
        /// <param name="masterId">the master id to delete data for</param>
        /// <param name="batchCommands">optional command list to add the delete statement to as a batch for executing in an outer transaction</param>
        void DeleteByMasterId(string orgId, Guid masterId, IList<DatabaseCommand> batchCommands = null);

        /// <summary>
        /// Returns every stockpoint data row for one stockpoint.
        /// </summary>
        [TWExport]
        List<StockpointData> GetByStockpoint(string orgId, Guid stockpointId);

        /// <summary>
        /// Returns every stockpoint data row in the organization.
        /// </summary>
        List<StockpointData> GetAll(string orgId);

        /// <summary>
        /// Takes stockpointId before orgId, the reverse of most methods here; the overload below
        /// takes them the other way round.
        /// </summary>
        [TWExport]
        List<StockLevelsViewDto> GetLow(Guid stockpointId, string orgId);

        /// <summary>
        /// Reads for all stockpoints of the principal's organization, keyed by stockpoint id.
        /// </summary>
        Dictionary<Guid, List<StockLevelsViewDto>> GetAllLow(Principal principal);

        /// <summary>
        /// Returns a dictionary, unlike the exported list-returning GetLow; the argument order
        /// tells the two overloads apart.
        /// </summary>
        Dictionary<Guid, List<StockLevelsViewDto>> GetLow(string orgId, Guid stockpointId);

        /// <summary>
        /// Also takes stockpointId before orgId.
        /// </summary>
        [TWExport]
        bool HasLowItems(Guid stockpointId, string orgId);

        /// <summary>
        /// Returns the number to order or null meaning not specified in the db
        /// </summary>
        /// <param name="p">priniciapl to pull data for</param>
        /// <param name="masterId">the master id to pull data for</param>
        [TWExport]
        int? GetQuantityToOrder(Principal p, Guid masterId);

        /// <summary>
        /// locationId is used as the stockpoint for the returned stock info.
        /// </summary>
        [TWExport]
        List<StockInfo> GetStockInfo(Principal principal, Guid locationId);

        /// <summary>
        /// Takes both a Principal and a separate userId.
        /// </summary>
        [TWExport]
        void SaveStockPointData(Principal p, List<StockpointData> data, Guid userId);

        /// <summary>
        /// Deletes the stockpoint data rows for the given records.
        /// </summary>
        [TWExport]
        void DeleteStockpoint(string orgId, List<StockpointData> data);
    }
}
