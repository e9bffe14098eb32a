/*
 * Client-side proxy for the stock browser service. Each method appends its arguments under string
 * keys to a contents object from GetContents and returns the typed result of the inherited
 * SendRequest. Methods that need an organisation take it as a string orgId, and none takes a
 * Principal.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class BrowserServiceRemote : ApiClientBase, IBrowserService
    {
        public BrowserServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "BrowserService";
        }

        /// <summary>
        /// The whole BrowserCriteria object goes under key "c" with orgId beside it, and the reply
        /// is read as a list of BrowserView.
        /// </summary>
        public List<BrowserView> Get(BrowserCriteria c, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "c", c);
            AppendContent(contents, "orgId", orgId);
            string methodName = "Get";
            var response = SendRequest<List<BrowserView>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The three values are appended in the order masterId, stockPointId, orgId. The bool
        /// answer comes from the reply and is not computed here.
        /// </summary>
        public bool IsInStock(Guid masterId, Guid stockPointId, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "stockPointId", stockPointId);
            AppendContent(contents, "orgId", orgId);
            string methodName = "IsInStock";
            var response = SendRequest<bool>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The caller's own Asset list is sent whole. The nullable category and type are handed to
        /// AppendContent as given, with no local filtering or null check.
        /// </summary>
        public List<BrowserView> GetAssets(string orgId, List<Asset> assets, Guid? category, AssetType? type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "assets", assets);
            AppendContent(contents, "category", category);
            AppendContent(contents, "type", type);
            string methodName = "GetAssets";
            var response = SendRequest<List<BrowserView>>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// Sends views the caller already holds and reads them back as BrowserData, so the
        /// conversion is done remotely and not in this client.
        /// </summary>
        [Obsolete]
        public BrowserData ToBrowserData(List<BrowserView> from)
        {
            var contents = GetContents();
            AppendContent(contents, "from", from);
            string methodName = "ToBrowserData";
            var response = SendRequest<BrowserData>(methodName, contents, true);
            return response;
        }
        /// <summary>
        /// The key "stockpointId" has a lowercase p, unlike "stockPointId" in IsInStock, so the two
        /// literals are not interchangeable. userId is nullable and appended unchecked.
        /// </summary>
        [Obsolete]
        public List<Guid> FindModelsInStock(Guid categoryId, Guid stockpointId, string orgId, Guid? userId)
        {
            var contents = GetContents();
            AppendContent(contents, "categoryId", categoryId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            string methodName = "FindModelsInStock";
            var response = SendRequest<List<Guid>>(methodName, contents, true);
            return response;
        }
    }
}
