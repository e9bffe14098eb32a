namespace GARMEVIO.CoreApi.Client {
    using System;
    using System.Data;

    using GARMEVIO.Dashboards.Contracts;
    using GARMEVIO.Library.Http;
    using GARMEVIO.Stock.Contracts;
    using GARMEVIO.Users.Client;

    /// <summary>
    /// Most KPIs here come in pairs that share one endpoint: an obsolete orgId overload and a
    /// current Principal overload. The server tells them apart by whether the key sent is "orgId"
    /// or "p".
    /// </summary>
    public class KpisServiceRemote : ApiClientBase, IKpisService {

        public KpisServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) { ServiceName = "KpisService"; }

        /// <summary>
        /// The result is read as a plain object, so its shape is whatever the serializer produces
        /// for the server's value.
        /// </summary>
        [Obsolete]
        public object AverageAgeOfOverduePOs(string orgId, DateTime? upperBound) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "upperBound", upperBound);

            // Build the url
            var sUrl = "AverageAgeOfOverduePOs";

            // call the api
            object result = base.SendRequest<object>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares its endpoint with the obsolete orgId overload and is identified by the "p"
        /// key.
        /// </summary>
        public object AverageAgeOfOverduePOs(Principal p, DateTime? upperBound) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "upperBound", upperBound);

            // Build the url
            var sUrl = "AverageAgeOfOverduePOs";

            // call the api
            object result = base.SendRequest<object>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// The result is read as a plain object, as in AverageAgeOfOverduePOs.
        /// </summary>
        [Obsolete]
        public object AverageAgeOfOverdueWOs(string orgId, DateTime? upperBound) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "upperBound", upperBound);

            // Build the url
            var sUrl = "AverageAgeOfOverdueWOs";

            // call the api
            object result = base.SendRequest<object>(sUrl, contents, true);

            // return the result
            return result;
        }

        public object AverageAgeOfOverdueWOs(Principal p, DateTime? upperBound) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "upperBound", upperBound);

            // Build the url
            var sUrl = "AverageAgeOfOverdueWOs";

            // call the api
            object result = base.SendRequest<object>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This is read through SendRequestReturnDataSet, not the generic SendRequest, so the
        /// response is parsed as a DataSet.
        /// </summary>
        [Obsolete]
        public DataSet MaterialsShrinkage(String orgId) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);

            // Build the url
            var sUrl = "MaterialsShrinkage";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This uses the same DataSet path as the obsolete overload.
        /// </summary>
        public DataSet MaterialsShrinkage(Principal p) {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            // Build the url
            var sUrl = "MaterialsShrinkage";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// The count comes back inside a DataSet, not as a number.
        /// </summary>
        [Obsolete]
        public DataSet NumberOfPendingServiceRequests(string orgId) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);

            // Build the url
            var sUrl = "NumberOfPendingServiceRequests";

            // call the api
            System.Data.DataSet result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        public DataSet NumberOfPendingServiceRequests(Principal p) {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            // Build the url
            var sUrl = "NumberOfPendingServiceRequests";

            // call the api
            System.Data.DataSet result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public DataSet NumberOfWorkOrdersCreated(string orgId) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);

            // Build the url
            var sUrl = "NumberOfWorkOrdersCreated";

            // call the api
            System.Data.DataSet result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        public DataSet NumberOfWorkOrdersCreated(Principal p) {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            // Build the url
            var sUrl = "NumberOfWorkOrdersCreated";

            // call the api
            System.Data.DataSet result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This is the only ToolsByReturnDate variant that takes an asset type. The _Get variants
        /// return a single decimal instead of a DataSet.
        /// </summary>
        [Obsolete]
        public DataSet ToolsByReturnDate(String orgId, Guid stockpointId, AssetType assetType) {
            // Build the content dictionary
            System.Collections.Generic.Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "stockpointId", stockpointId);
            AppendContent(content, "assetType", assetType);

            // Build the url
            const String sUrl = "ToolsByReturnDate";

            // call the api
            System.Data.DataSet result = SendRequestReturnDataSet(sUrl, content, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Return all items which are due this week to/from the specified stockpoint.
        /// </summary>
        /// <param name="p"></param>
        public decimal ToolsByReturnDate_Get(Principal p) {
            // The "_Get" endpoint returns one decimal. The stockpoint comes from the Principal
            // rather than being sent as a separate argument.
            var contents = GetContents();
            AppendContent(contents, "p", p);

            // Build the url
            var sUrl = "ToolsByReturnDate_Get";

            // call the api
            decimal result = base.SendRequest<decimal>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Obsolete - Return all items which are due this week to/from the specified stockpoint.
        /// </summary>
        [Obsolete]
        public decimal ToolsByReturnDate_Get(string orgId, Guid stockpointId) {
            // This shares its endpoint with the Principal overload but sends orgId and
            // stockpointId explicitly.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);

            // Build the url
            var sUrl = "ToolsByReturnDate_Get";

            // call the api
            decimal result = base.SendRequest<decimal>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// The obsolete form takes a stockpoint id. The Principal form below does not send one.
        /// </summary>
        [Obsolete]
        public DataSet ToolsRetired(String orgId, Guid stockpointId, AssetKind assetKind) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "assetKind", assetKind);

            // Build the url
            var sUrl = "ToolsRetired";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// No stockpoint is sent; the server takes scope from the Principal.
        /// </summary>
        public DataSet ToolsRetired(Principal p, AssetKind assetKind) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "assetKind", assetKind);

            // Build the url
            var sUrl = "ToolsRetired";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public DataSet TotalAssetValueTypeInOut(
            string orgId,
            Guid stockpointId,
            AssetType assetType,
            Scope scope,
            CostType costType) {

            // The argument order matches the server's signature, but it is the key names that
            // matter for binding.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "scope", scope);
            AppendContent(contents, "costType", costType);

            // Build the url
            var sUrl = "TotalAssetValueTypeInOut";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This returns a single decimal, while TotalAssetValueTypeInOut returns a DataSet.
        /// </summary>
        public decimal TotalAssetValueTypeInOut_Get(Principal p, AssetType assetType, Scope scope, CostType costType) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "scope", scope);
            AppendContent(contents, "costType", costType);

            // Build the url
            var sUrl = "TotalAssetValueTypeInOut_Get";

            // call the api
            decimal result = base.SendRequest<decimal>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares "TotalAssetValueTypeInOut_Get" with the Principal overload and is told apart
        /// by the orgId and stockpointId keys.
        /// </summary>
        [Obsolete]
        public decimal TotalAssetValueTypeInOut_Get(
            string orgId,
            Guid stockpointId,
            AssetType assetType,
            Scope scope,
            CostType costType) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "scope", scope);
            AppendContent(contents, "costType", costType);

            // Build the url
            var sUrl = "TotalAssetValueTypeInOut_Get";

            // call the api
            decimal result = base.SendRequest<decimal>(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public DataSet TotalValueOfTransfers(string orgId, Guid stockpointId, AssetKind assetKind) {
            // The obsolete form carries a stockpoint id that the Principal form leaves out.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "assetKind", assetKind);

            // Build the url
            var sUrl = "TotalValueOfTransfers";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares its endpoint with the obsolete overload and is identified by the "p" key.
        /// </summary>
        public DataSet TotalValueOfTransfers(Principal p, AssetKind assetKind) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "assetKind", assetKind);

            // Build the url
            var sUrl = "TotalValueOfTransfers";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        [Obsolete]
        public DataSet TransferCount(string orgId, Guid stockpointId) {
            // There is no Principal overload of this endpoint in this class.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);

            // Build the url
            var sUrl = "TransferCount";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Only the org id is sent. The period itself is decided by the server.
        /// </summary>
        [Obsolete]
        public DataSet ValueOfItemsReceivedInPeriod(String orgId) {
            // Build the content dictionary
            System.Collections.Generic.Dictionary<String, String> content = GetContents();
            AppendContent(content, "orgId", orgId);

            // Build the url
            const string sUrl = "ValueOfItemsReceivedInPeriod";

            // call the api
            var result = SendRequestReturnDataSet(sUrl, content, true);

            // return the result
            return result;
        }

        /// <summary>
        /// This shares its endpoint with the obsolete overload and is identified by the "p" key.
        /// </summary>
        public DataSet ValueOfItemsReceivedInPeriod(Principal p) {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            // Build the url
            var sUrl = "ValueOfItemsReceivedInPeriod";

            // call the api
            var result = base.SendRequestReturnDataSet(sUrl, contents, true);

            // return the result
            return result;
        }
    }
}
