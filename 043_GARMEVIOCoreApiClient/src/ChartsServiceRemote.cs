/*
 * Each public method forwards its arguments as one call to a named chart operation under the
 * service name "ChartsService". Most methods return a System.Data.DataSet through
 * SendRequestReturnDataSet. The exceptions are GetPercentFilledAllTime, which returns an untyped
 * object, and GetValueLost, which returns a decimal; both go through SendRequest<T>. Every call
 * follows the same sequence: GetContents, AppendContent once per argument under a literal key,
 * then the send with true as its last argument. Operations come in pairs: a Principal-based
 * overload keyed "p", and an Obsolete overload keyed by orgId and sometimes a stockpoint Guid.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Pick.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Dashboards.Contracts;
using System.Data;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Several operation names match those in ChartsCloudServiceRemote, but the results come back
    /// as DataSet tables instead of ChartDto sequences, and they go to a different ServiceName.
    /// </summary>
    public class ChartsServiceRemote : ApiClientBase, IChartsService
    {
        /// <summary>
        /// The ServiceName assignment runs after the base constructor. It selects "ChartsService"
        /// for every request this instance makes.
        /// </summary>
        public ChartsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ChartsService";
        }

        /// <summary>
        /// Sends the single entry "p" and returns whatever DataSet SendRequestReturnDataSet
        /// produces; no tables or columns are checked here.
        /// </summary>
        public DataSet TotalValueOfPOsByVendor(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequestReturnDataSet("TotalValueOfPOsByVendor", data, true);
            return result;
        }

        /// <summary>
        /// Marked Obsolete; the same operation name is sent, with "orgId" instead of "p".
        /// </summary>
        [Obsolete]
        public DataSet TotalValueOfPOsByVendor(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequestReturnDataSet("TotalValueOfPOsByVendor", data, true);
            return result;
        }

        public DataSet OverdueWorkOrdersByCategory(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequestReturnDataSet("OverdueWorkOrdersByCategory", data, true);
            return result;
        }

        [Obsolete]
        public DataSet OverdueWorkOrdersByCategory(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequestReturnDataSet("OverdueWorkOrdersByCategory", data, true);
            return result;
        }

        /// <summary>
        /// System.Data.DataSet and the bare DataSet used elsewhere in this class name the same type
        /// through the System.Data using.
        /// </summary>
        public System.Data.DataSet AssetValueByAssignment(Users.Client.Principal p, AssetType assetType, CostType? costType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            // costType may be null and is still appended; AssetValueByCategory takes a
            // non-nullable CostType.
            AppendContent(data, "costType", costType);
            var result = SendRequestReturnDataSet("AssetValueByAssignment", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet AssetValueByAssignment(string orgId, Guid stockpointId, AssetType assetType, CostType? costType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "costType", costType);
            var result = SendRequestReturnDataSet("AssetValueByAssignment", data, true);
            return result;
        }

        public System.Data.DataSet AssetValueByCategory(Users.Client.Principal p, AssetType assetType, Scope scope, CostType costType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "scope", scope);
            AppendContent(data, "costType", costType);
            var result = SendRequestReturnDataSet("AssetValueByCategory", data, true);
            return result;
        }

        /// <summary>
        /// The stockpoint goes under "currentStockpoint" here but under "stockpointId" in the
        /// AssetValueByAssignment, ValueOfAssetsLost and GetValueLost Obsolete overloads.
        /// </summary>
        [Obsolete]
        public System.Data.DataSet AssetValueByCategory(string orgId, Guid currentStockpoint, AssetType assetType, Scope scope, CostType costType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "currentStockpoint", currentStockpoint);
            AppendContent(data, "assetType", assetType);
            AppendContent(data, "scope", scope);
            AppendContent(data, "costType", costType);
            var result = SendRequestReturnDataSet("AssetValueByCategory", data, true);
            return result;
        }

        public System.Data.DataSet PercentOfPickTicketLinesFilled(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequestReturnDataSet("PercentOfPickTicketLinesFilled", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet PercentOfPickTicketLinesFilled(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequestReturnDataSet("PercentOfPickTicketLinesFilled", data, true);
            return result;
        }

        /// <summary>
        /// Unlike the DataSet methods, this one uses the generic SendRequest with object as the
        /// type argument. Callers receive whatever shape the deserializer produces for object and
        /// must inspect it themselves.
        /// </summary>
        public object GetPercentFilledAllTime(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequest<object>("GetPercentFilledAllTime", data, true);
            return result;
        }

        [Obsolete]
        public object GetPercentFilledAllTime(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequest<object>("GetPercentFilledAllTime", data, true);
            return result;
        }

        /// <summary>
        /// visibleStockpointIds is appended as one value under one key; for example, a list of
        /// three Guids still produces a single "visibleStockpointIds" entry next to "p".
        /// </summary>
        public System.Data.DataSet TransferCountByAssignee(Principal p, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequestReturnDataSet("TransferCountByAssignee", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet TransferCountByAssignee(string orgId, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequestReturnDataSet("TransferCountByAssignee", data, true);
            return result;
        }

        public DataSet TransferCountByCategory(Principal p, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequestReturnDataSet("TransferCountByCategory", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet TransferCountByCategory(string orgId, List<Guid> visibleStockpointIds)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "visibleStockpointIds", visibleStockpointIds);
            var result = SendRequestReturnDataSet("TransferCountByCategory", data, true);
            return result;
        }

        /// <summary>
        /// UniquePOsByVendor follows the same single-entry "p" pattern as TotalValueOfPOsByVendor.
        /// </summary>
        public System.Data.DataSet UniquePOsByVendor(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequestReturnDataSet("UniquePOsByVendor", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet UniquePOsByVendor(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequestReturnDataSet("UniquePOsByVendor", data, true);
            return result;
        }

        /// <summary>
        /// Sends "p" and "assetType"; the Obsolete overload below adds "stockpointId" and uses
        /// "orgId" instead of "p".
        /// </summary>
        public System.Data.DataSet ValueOfAssetsLost(Users.Client.Principal p, AssetType assetType)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "assetType", assetType);
            var result = SendRequestReturnDataSet("ValueOfAssetsLost", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet ValueOfAssetsLost(string orgId, Guid stockpointId, AssetType assetType)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "assetType", assetType);
            var result = SendRequestReturnDataSet("ValueOfAssetsLost", data, true);
            return result;
        }

        /// <summary>
        /// monthYear is appended as the full DateTime, including day and time of day. Nothing here
        /// truncates it to the first of the month, so any such rounding must happen before this
        /// call or on the receiving side.
        /// </summary>
        public decimal GetValueLost(Users.Client.Principal p, DateTime monthYear)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            AppendContent(data, "monthYear", monthYear);
            // Deserializes straight to decimal rather than a DataSet, so the caller gets a single
            // value with no table wrapper.
            var result = SendRequest<decimal>("GetValueLost", data, true);
            return result;
        }

        [Obsolete]
        public decimal GetValueLost(string orgId, Guid stockpointId, DateTime monthYear)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "monthYear", monthYear);
            var result = SendRequest<decimal>("GetValueLost", data, true);
            return result;
        }

        /// <summary>
        /// The last pair uses the plain pattern: "p" alone here, "orgId" alone in the Obsolete form
        /// below, both sent to "AvgHoursForHandlingServiceRequests".
        /// </summary>
        public System.Data.DataSet AvgHoursForHandlingServiceRequests(Users.Client.Principal p)
        {
            var data = GetContents();
            AppendContent(data, "p", p);
            var result = SendRequestReturnDataSet("AvgHoursForHandlingServiceRequests", data, true);
            return result;
        }

        [Obsolete]
        public System.Data.DataSet AvgHoursForHandlingServiceRequests(string orgId)
        {
            var data = GetContents();
            AppendContent(data, "orgId", orgId);
            var result = SendRequestReturnDataSet("AvgHoursForHandlingServiceRequests", data, true);
            return result;
        }
    }
}
