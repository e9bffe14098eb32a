/*
 * Forwards stockpoint-data operations to a remote service. Each method gets a contents collection
 * from GetContents, appends its arguments under fixed string keys, and sends them with a command
 * name through the inherited SendRequest helpers, passing true for the auth-token flag on every
 * call. The constructor sets the inherited ServiceName. C# overloads do not map one-to-one to
 * commands: the Get overloads go to "GetOne", "GetDictionary" or "Get", while the two GetLow
 * overloads share one command and the same keys. Table-shaped results go through AppendDataTable
 * and SendRequestReturnDataTable instead of the generic helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Library.Database;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class StockpointDataServiceRemote : ApiClientBase, IStockpointDataService
    {
        /// <summary>
        /// The URL and token go straight to ApiClientBase, and ServiceName is assigned in the body
        /// before any request method on the instance can run.
        /// </summary>
        public StockpointDataServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "StockpointDataService";
        }

        #region IStockpointDataService Members


        /// <summary>
        /// Sent as "GetOne", not "Get": the command string picks the remote operation, so changing
        /// it changes which command is requested. returnNull is forwarded as a plain bool under its
        /// own key.
        /// </summary>
        public StockpointData Get(string orgId, Guid masterId, Guid stockpointId, bool returnNull)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "masterId", masterId);
            AppendContent(c, "stockpointId", stockpointId);
            AppendContent(c, "returnNull", returnNull);

            const string commandName = "GetOne";

            return SendRequest<StockpointData>(commandName, c, true);
        }

        /// <summary>
        /// The masterIds list goes as one value with a single stockpointId, and the reply is read
        /// as a dictionary keyed by Guid. The command "GetDictionary" separates it from the
        /// list-returning Get below.
        /// </summary>
        public Dictionary<Guid, StockpointData> Get(string orgId, List<Guid> masterIds, Guid stockpointId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "masterIds", masterIds);
            AppendContent(c, "stockpointId", stockpointId);

            const string commandName = "GetDictionary";

            // includeAuthToken: true is the same flag that other calls pass positionally as true.
            return SendRequest<Dictionary<Guid, StockpointData>>(commandName, c, includeAuthToken: true);
        }
        /// <summary>
        /// This overload and GetBins send identical keys (orgId, stockpointIds) and read the same
        /// list type; only the command string differs.
        /// </summary>
        [Obsolete]
        public List<StockpointData> Get(string orgId, List<Guid> stockpointIds)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointIds", stockpointIds);

            const string commandName = "Get";

            return SendRequest<List<StockpointData>>(commandName, c, true);
        }

        [Obsolete]
        public List<StockpointData> GetBins(string orgId, List<Guid> stockpointIds)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointIds", stockpointIds);

            const string commandName = "GetBins";

            return SendRequest<List<StockpointData>>(commandName, c, true);
        }

        /// <summary>
        /// Save sends orgId, one data object and userId. SaveStockPointData below is a separate
        /// command that sends a principal under "p" and a whole list instead.
        /// </summary>
        public void Save(string orgId, StockpointData data, Guid userId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "data", data);
            AppendContent(c, "userId", userId);

            const string commandName = "Save";

            SendRequest(commandName, c, true);
        }

        #endregion

#pragma warning disable 1591

        /// <summary>
        /// Each flag and column name goes out under its own key, 20 values in all: orgId, the
        /// table, 8 include flags, 8 column names and the two key-column names. A new parameter
        /// needs its own AppendContent line with a matching key, since nothing here copies
        /// arguments automatically.
        /// </summary>
        [Obsolete]
        public DataTable ExtendStockpointData(string orgId, DataTable table, bool includeAvgCost, bool includeLastCost, bool includeLastCostDate,
            bool includeLastCount, bool includeBinId, bool includeLowLevel, bool includeTargetLevel, bool includeHighLevel,
            string avgCostColumnName, string lastCostColumnName, string lastCostDateColumnName,
            string lastCountColumnName, string binIdColumnName, string lowLevelColumnName,
            string targetLevelColumnName, string highLevelColumnName, string stockpointIdKey, string masterIdKey)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendDataTable(c, "table", table);
            AppendContent(c, "includeAvgCost", includeAvgCost);
            AppendContent(c, "includeLastCost", includeLastCost);
            AppendContent(c, "includeLastCostDate", includeLastCostDate);
            AppendContent(c, "includeLastCount", includeLastCount);
            AppendContent(c, "includeBinId", includeBinId);
            AppendContent(c, "includeLowLevel", includeLowLevel);
            AppendContent(c, "includeTargetLevel", includeTargetLevel);
            AppendContent(c, "includeHighLevel", includeHighLevel);
            AppendContent(c, "avgCostColumnName", avgCostColumnName);
            AppendContent(c, "lastCostColumnName", lastCostColumnName);
            AppendContent(c, "lastCostDateColumnName", lastCostDateColumnName);
            AppendContent(c, "lastCountColumnName", lastCountColumnName);
            AppendContent(c, "binIdColumnName", binIdColumnName);
            AppendContent(c, "lowLevelColumnName", lowLevelColumnName);
            AppendContent(c, "targetLevelColumnName", targetLevelColumnName);
            AppendContent(c, "highLevelColumnName", highLevelColumnName);
            AppendContent(c, "stockpointIdKey", stockpointIdKey);
            AppendContent(c, "masterIdKey", masterIdKey);

            const string commandName = "ExtendStockpointData";

            return SendRequestReturnDataTable(commandName, c, true);
        }

        /// <summary>
        /// Exists and Delete send the same three keys in the same order; Exists reads the reply as
        /// bool, and Delete reads it as int.
        /// </summary>
        public bool Exists(string orgId, Guid stockpointId, Guid masterId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointId", stockpointId);
            AppendContent(c, "masterId", masterId);

            const string commandName = "Exists";

            return SendRequest<bool>(commandName, c, true);
        }
        
        [Obsolete]
        public int Delete(string orgId, Guid stockpointId, Guid masterId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointId", stockpointId);
            AppendContent(c, "masterId", masterId);

            const string commandName = "Delete";

            return SendRequest<int>(commandName, c, true);
        }

        /// <summary>
        /// batchCommands is appended as request content under its own key. This method does not
        /// execute the DatabaseCommand objects; it only places them in the request.
        /// </summary>
        [Obsolete]
        public void DeleteByMasterId(string orgId, Guid masterId, IList<DatabaseCommand> batchCommands)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "masterId", masterId);
            AppendContent(c, "batchCommands", batchCommands);
            

            const string commandName = "DeleteByMasterId";

            SendRequest(commandName, c, true);
        }

        public List<StockpointData> GetByStockpoint(string orgId, Guid stockpointId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointId", stockpointId);

            const string commandName = "GetByStockpoint";

            // includeAuthToken: true is the same flag that other calls pass positionally as true.
            return SendRequest<List<StockpointData>>(commandName, c, includeAuthToken: true);
        }

        /// <summary>
        /// GetAll sends only orgId, and the full list of StockpointData for it comes back from a
        /// single SendRequest call.
        /// </summary>
        [Obsolete]
        public List<StockpointData> GetAll(string orgId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);

            const string commandName = "GetAll";

            return SendRequest<List<StockpointData>>(commandName, c, includeAuthToken: true);
        }

        /// <summary>
        /// Both GetLow overloads send the command "GetLow" with the keys stockpointId and orgId,
        /// appended in opposite orders. They differ in how the reply is read: a flat list here, a
        /// dictionary of lists keyed by Guid in the obsolete overload.
        /// </summary>
        public List<StockLevelsViewDto> GetLow(Guid stockpointId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "stockpointId", stockpointId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "GetLow";

            return SendRequest<List<StockLevelsViewDto>>(commandName, c, true);
        }

        /// <summary>
        /// GetAllLow takes only the principal, with no orgId or stockpoint, and reads back lists
        /// grouped under Guid keys.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, List<StockLevelsViewDto>> GetAllLow(Principal principal)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);

            const string commandName = "GetAllLow";

            return SendRequest<Dictionary<Guid, List<StockLevelsViewDto>>>(commandName, c, true);
        }

        [Obsolete]
        public Dictionary<Guid, List<StockLevelsViewDto>> GetLow(string orgId, Guid stockpointId)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "stockpointId", stockpointId);

            const string commandName = "GetLow";

            return SendRequest<Dictionary<Guid, List<StockLevelsViewDto>>>(commandName, c, true);
        }

        /// <summary>
        /// HasLowItems appends keys in the same order as the current GetLow but reads the reply
        /// only as a bool.
        /// </summary>
        public bool HasLowItems(Guid stockpointId, string orgId)
        {
            var c = GetContents();

            AppendContent(c, "stockpointId", stockpointId);
            AppendContent(c, "orgId", orgId);

            const string commandName = "HasLowItems";

            return SendRequest<bool>(commandName, c, true);
        }

        /// <summary>
        /// The reply is read as int?, so a caller has to handle null as well as a number.
        /// </summary>
        public int? GetQuantityToOrder(Principal p, Guid masterId)
        {
            var c = GetContents();

            AppendContent(c, "p", p);
            AppendContent(c, "masterId", masterId);

            const string commandName = "GetQuantityToOrder";

            return SendRequest<int?>(commandName, c, true);
        }

        /// <summary>
        /// locationId is sent under its own key next to the principal, and the reply is read as a
        /// list of StockInfo.
        /// </summary>
        public List<StockInfo> GetStockInfo(Principal principal, Guid locationId)
        {
            var c = GetContents();

            AppendContent(c, "principal", principal);
            AppendContent(c, "locationId", locationId);

            const string commandName = "GetStockInfo";

            return SendRequest<List<StockInfo>>(commandName, c, true);
        }

        /// <summary>
        /// The whole list goes in one request under "data", with the principal keyed "p" and userId
        /// as a separate value.
        /// </summary>
        public void SaveStockPointData(Principal p, List<StockpointData> data, Guid userId)
        {
            var c = GetContents();

            AppendContent(c, "p", p);
            AppendContent(c, "data", data);
            AppendContent(c, "userId", userId);

            const string commandName = "SaveStockPointData";

            SendRequest(commandName, c, true);
        }

        /// <summary>
        /// DeleteStockpoint takes the same list type as SaveStockPointData but pairs it with orgId
        /// instead of a principal, and it returns nothing.
        /// </summary>
        public void DeleteStockpoint(string orgId, List<StockpointData> data)
        {
            var c = GetContents();

            AppendContent(c, "orgId", orgId);
            AppendContent(c, "data", data);

            const string commandName = "DeleteStockpoint";

            SendRequest(commandName, c, true);
        }
    }
}
