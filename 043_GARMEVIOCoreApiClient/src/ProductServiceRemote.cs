/*
 * Proxy for IProductService that reads and saves stock, cost, purchase and stockpoint-vendor data
 * for a product master. Reads send the principal, masterId and currentStockpointId and return
 * typed results; saves send the principal and the data through the non-generic SendRequest and
 * read no result. Unlike PlatformEmployeesServiceRemote and PredictionServiceRemote, this client
 * sends the principal under the key "principal" rather than "p".
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ProductServiceRemote : ApiClientBase, IProductService
    {
        public ProductServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ProductService";
        }

        public List<StockInfo> GetStockInfoList(Principal principal, Guid masterId, Guid currentStockpointId)
        {
            var contents = GetContents();
            // GetStockInfoList, GetCostInfo and GetPurchaseInfoList all use the same three keys,
            // principal, masterId and currentStockpointId; only the endpoint name differs.
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "currentStockpointId", currentStockpointId);
            const string endpointName = "GetStockInfoList";
            var result = SendRequest<List<StockInfo>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Sends the whole list in one request; no result or per-item status comes back to the
        /// caller.
        /// </summary>
        public void SaveStockInfoList(Principal principal, List<StockInfo> stockInfoList)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "stockInfoList", stockInfoList);
            const string endpointName = "SaveStockInfoList";
            SendRequest(endpointName, contents, true);
        }

        public CostInfo GetCostInfo(Principal principal, Guid masterId, Guid currentStockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "currentStockpointId", currentStockpointId);
            const string endpointName = "GetCostInfo";
            var result = SendRequest<CostInfo>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Saves a single CostInfo; unlike GetCostInfo, it appends no masterId or
        /// currentStockpointId, only the principal and the object.
        /// </summary>
        public void SaveCostInfo(Principal principal, CostInfo costInfo)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "costInfo", costInfo);
            const string endpointName = "SaveCostInfo";
            SendRequest(endpointName, contents, true);
        }

        public List<PurchaseInfo> GetPurchaseInfoList(Principal principal, Guid masterId, Guid currentStockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "currentStockpointId", currentStockpointId);
            const string endpointName = "GetPurchaseInfoList";
            var result = SendRequest<List<PurchaseInfo>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// The Dictionary&lt;Guid, Guid?&gt; is sent as given; its value type allows null entries,
        /// and masterId goes alongside it under its own key.
        /// </summary>
        public void SaveStockpointVendors(Principal principal, Guid masterId, Dictionary<Guid, Guid?> stockpointVendors)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "stockpointVendors", stockpointVendors);
            const string endpointName = "SaveStockpointVendors";
            SendRequest(endpointName, contents, true);
        }
    }
}
