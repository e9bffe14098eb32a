/*
 * Obsolete proxy for IPurchaseOrderDeliveryService that sends one or many purchase orders for
 * delivery within an organisation and returns their status. Both overloads call the same Deliver
 * endpoint.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class PurchaseOrderDeliveryServiceRemote : ApiClientBase, IPurchaseOrderDeliveryService
    {
        public PurchaseOrderDeliveryServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PurchaseOrderDeliveryService";
        }

        [Obsolete]
        public PurchaseOrderDeliveryStatus Deliver(string orgId, PurchaseOrder purchaseOrder)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "purchaseOrder", purchaseOrder);
            const string endpointName = "Deliver";
            var result = SendRequest<PurchaseOrderDeliveryStatus>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Batch overload: it shares the Deliver endpoint with the single-order version and is told
        /// apart by the key purchaseOrders instead of purchaseOrder; the result is an IDictionary
        /// keyed by Guid, holding one status per entry.
        /// </summary>
        [Obsolete]
        public IDictionary<Guid, PurchaseOrderDeliveryStatus> Deliver(string orgId, IEnumerable<PurchaseOrder> purchaseOrders)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "purchaseOrders", purchaseOrders);
            const string endpointName = "Deliver";
            var result = SendRequest<IDictionary<Guid, PurchaseOrderDeliveryStatus>>(endpointName, contents, true);
            return result;
        }
    }
}
