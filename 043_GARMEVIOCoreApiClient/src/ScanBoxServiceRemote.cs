/*
 * Sends stock scan searches to a remote service. Each method appends the principal, the search
 * string and optional filters to a fresh contents object and returns the list from SendRequest<T>
 * under a method name equal to its own. ScanModels and ScanModelsOrItems send the same five keys
 * and differ only in operation name and result type; ScanItems sends assignedToId in place of
 * includeItemScan.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ScanBoxServiceRemote : ApiClientBase, IScanBoxService
    {
        public ScanBoxServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "ScanBoxService";
        }

        public List<BrowserView> ScanItems(Principal p, string search, AssetType? assetType, Guid? stockpointId, Guid? assignedToId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "search", search);
            // assetType, stockpointId and assignedToId are nullable and appended even when null,
            // so the set of keys is the same on every call.
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "assignedToId", assignedToId);
            const string method = "ScanItems";
            var response = SendRequest<List<BrowserView>>(method, contents, true);

            return response;
        }

        public List<ModelDto> ScanModels(Principal p, string search, bool includeItemScan, AssetType? assetType, Guid? stockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "search", search);
            // includeItemScan is a plain bool, so it is always sent as true or false.
            AppendContent(contents, "includeItemScan", includeItemScan);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "stockpointId", stockpointId);
            const string method = "ScanModels";
            var response = SendRequest<List<ModelDto>>(method, contents, true);

            return response;
        }

        public List<ModelItemSearchResult> ScanModelsOrItems(Principal p, string search, bool includeItemScan, AssetType? assetType, Guid? stockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "search", search);
            AppendContent(contents, "includeItemScan", includeItemScan);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "stockpointId", stockpointId);
            // Same contents as ScanModels; only this literal and the result type
            // ModelItemSearchResult tell the two calls apart.
            const string method = "ScanModelsOrItems";
            var response = SendRequest<List<ModelItemSearchResult>>(method, contents, true);

            return response;
        }
    }
}
