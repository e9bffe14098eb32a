/*
 * Implements the purchasing service interface as a remote client that keeps no per-call state of
 * its own. Every public method runs the same steps in order. GetContents starts a string-keyed
 * dictionary, and AppendContent, AppendDataTable or AppendDataSet then add one entry per argument
 * under a literal key. Finally SendRequest, its generic form or SendRequestReturnDataTable sends
 * the dictionary with a remote method name and yields the typed result. Many operations exist
 * twice: a current overload that sends a Principal under "p", and an [Obsolete] one that sends the
 * same method name with an orgId string, or no caller identity at all, in its place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Declares no fields. Each method builds its request dictionary in a local variable, so the
    /// only state involved across calls is what ApiClientBase holds, including the URL, token and
    /// ServiceName set below.
    /// </summary>
    public class PurchasingServiceRemote : ApiClientBase, IPurchasingService
    {
        #region Constructor

        /// <summary>
        /// Hands the URL and token straight to ApiClientBase and then sets ServiceName. Because
        /// this happens in the constructor, the name is in place before any request method on the
        /// instance can run.
        /// </summary>
        public PurchasingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "PurchasingService";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the principal under "p" and the header Guid under "id" to
        /// "GetReceiptLinesByHeaderId". The type argument given to SendRequest decides what the
        /// reply is read as, here a List of ReceiptLineDto.
        /// </summary>
        [Obsolete]
        public List<ReceiptLineDto> GetReceiptLinesByHeaderId(Principal p, Guid id)
        {
            // Every method here begins with GetContents and appends its own entries to whatever
            // that call returns. The keys added afterwards are string literals, so renaming a C#
            // parameter never changes what is sent, while editing a literal does.
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "id", id);

            string method = "GetReceiptLinesByHeaderId";

            // The third argument is true in every SendRequest and SendRequestReturnDataTable call
            // in this class; what it controls is defined in ApiClientBase.
            List<ReceiptLineDto> result = SendRequest<List<ReceiptLineDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Same request shape as GetReceiptLinesByHeaderId, with keys "p" and "id". Only the method
        /// string and the List&lt;PurchaseOrderLineDto&gt; result type differ.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderLineDto> GetPurchaseOrderLinesByHeaderId(Principal p, Guid id)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "id", id);

            string method = "GetPurchaseOrderLinesByHeaderId";

            List<PurchaseOrderLineDto> result = SendRequest<List<PurchaseOrderLineDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Differs from GetReceiptLinesByHeaderId only in the method string
        /// "GetReceiptLinesByHeaderPoId". The same Guid under "id" is therefore handled by a
        /// different remote method, while the result type stays a List of ReceiptLineDto.
        /// </summary>
        [Obsolete]
        public List<ReceiptLineDto> GetReceiptLinesByHeaderPoId(Principal p, Guid id)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "id", id);

            string method = "GetReceiptLinesByHeaderPoId";

            List<ReceiptLineDto> result = SendRequest<List<ReceiptLineDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The order number goes under the key "PONumber", with capitals as the parameter has them,
        /// unlike the camelCase keys used elsewhere. The reply is read as a bare List&lt;Guid&gt;
        /// with no other order data.
        /// </summary>
        [Obsolete]
        public List<Guid> GetPurchaseOrdersWaitingForReceiptsByNumber(Principal p, string PONumber)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "PONumber", PONumber);

            string method = "GetPurchaseOrdersWaitingForReceiptsByNumber";

            List<Guid> result = SendRequest<List<Guid>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Takes only the principal and sends no filter at all, so whatever set of rows comes back
        /// is chosen remotely from "p" alone.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderDetailViewDto> GetPurchaseOrderDetailViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetPurchaseOrderDetailViews";

            List<PurchaseOrderDetailViewDto> result = SendRequest<List<PurchaseOrderDetailViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Same principal-only request as GetPurchaseOrderDetailViews; the reply is read as
        /// PurchaseOrderSummaryViewDto items instead.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderSummaryViewDto> GetPurchaseOrderSummaryViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetPurchaseOrderSummaryViews";

            List<PurchaseOrderSummaryViewDto> result = SendRequest<List<PurchaseOrderSummaryViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Principal-only request to "GetPurchasesByModelViews"; the reply is read as
        /// PurchasesByModelViewDto items.
        /// </summary>
        [Obsolete]
        public List<PurchasesByModelViewDto> GetPurchasesByModelViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetPurchasesByModelViews";

            List<PurchasesByModelViewDto> result = SendRequest<List<PurchasesByModelViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Principal-only request to "GetReceiptsByModelViews"; the reply is read as
        /// ReceiptsByModelViewDto items.
        /// </summary>
        [Obsolete]
        public List<ReceiptsByModelViewDto> GetReceiptsByModelViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetReceiptsByModelViews";

            List<ReceiptsByModelViewDto> result = SendRequest<List<ReceiptsByModelViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Principal-only request to "GetReceivingTicketDetailViews"; the reply is read as
        /// ReceivingTicketDetailViewDto items.
        /// </summary>
        [Obsolete]
        public List<ReceivingTicketDetailViewDto> GetReceivingTicketDetailViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetReceivingTicketDetailViews";

            List<ReceivingTicketDetailViewDto> result = SendRequest<List<ReceivingTicketDetailViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Principal-only request to "GetReceivingTicketSummaryViews"; the reply is read as
        /// ReceivingTicketSummaryViewDto items.
        /// </summary>
        [Obsolete]
        public List<ReceivingTicketSummaryViewDto> GetReceivingTicketSummaryViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetReceivingTicketSummaryViews";

            List<ReceivingTicketSummaryViewDto> result = SendRequest<List<ReceivingTicketSummaryViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Principal-only request to "GetVendorDiscrepancyReportViews"; the reply is read as
        /// VendorDiscrepancyReportViewDto items.
        /// </summary>
        [Obsolete]
        public List<VendorDiscrepancyReportViewDto> GetVendorDiscrepancyReportViews(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetVendorDiscrepancyReportViews";

            List<VendorDiscrepancyReportViewDto> result = SendRequest<List<VendorDiscrepancyReportViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends orgId and the OriginationType value, with no principal. The method string repeats
        /// the member name letter for letter, so the request keeps working only while that literal
        /// stays as written, whatever the C# method is called.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderLineDto> GetPurhcaseorderModelData(string orgId, OriginationType origination)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "origination", origination);

            string method = "GetPurhcaseorderModelData";

            List<PurchaseOrderLineDto> result = SendRequest<List<PurchaseOrderLineDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The reply is read as IEnumerable&lt;PurchaseOrderExportDto&gt;. dtFrom is a non-nullable
        /// DateTime here, so a date is always sent, unlike the nullable dtFrom of
        /// FindPurchaseOrders.
        /// </summary>
        [Obsolete]
        public IEnumerable<PurchaseOrderExportDto> FindPurchaseOrdersForExport(string orgId, DateTime dtFrom)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "dtFrom", dtFrom);

            string method = "FindPurchaseOrdersForExport";

            IEnumerable<PurchaseOrderExportDto> result = SendRequest<IEnumerable<PurchaseOrderExportDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The three filters are nullable or reference types and are appended even when null. The
        /// client does not drop absent filters, so what a null means for the search is left to the
        /// remote "FindPurchaseOrders".
        /// </summary>
        public IEnumerable<PurchaseOrder> FindPurchaseOrders(Principal p, Guid? purchaseOrderId, string purchaseOrderNumber, DateTime? dtFrom)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "dtFrom", dtFrom);

            string method = "FindPurchaseOrders";

            IEnumerable<PurchaseOrder> result = SendRequest<IEnumerable<PurchaseOrder>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends the same method name and filter keys as the Principal overload, but the caller
        /// identity travels as "orgId" instead of "p". Overload resolution picks this version
        /// whenever the first argument is typed as string.
        /// </summary>
        [Obsolete]
        public IEnumerable<PurchaseOrder> FindPurchaseOrders(string orgId, Guid? purchaseOrderId, string purchaseOrderNumber, DateTime? dtFrom)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "dtFrom", dtFrom);

            string method = "FindPurchaseOrders";

            IEnumerable<PurchaseOrder> result = SendRequest<IEnumerable<PurchaseOrder>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Mirrors FindPurchaseOrders key for key and in the same order. It names "FindHeaders"
        /// instead and reads the reply as PurchaseOrderHeader items.
        /// </summary>
        public IEnumerable<PurchaseOrderHeader> FindHeaders(Principal p, Guid? purchaseOrderId, string purchaseOrderNumber, DateTime? dtFrom)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "dtFrom", dtFrom);

            string method = "FindHeaders";

            IEnumerable<PurchaseOrderHeader> result = SendRequest<IEnumerable<PurchaseOrderHeader>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of FindHeaders, with the same three filters and method string.
        /// </summary>
        [Obsolete]
        public IEnumerable<PurchaseOrderHeader> FindHeaders(string orgId, Guid? purchaseOrderId, string purchaseOrderNumber, DateTime? dtFrom)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "dtFrom", dtFrom);

            string method = "FindHeaders";

            IEnumerable<PurchaseOrderHeader> result = SendRequest<IEnumerable<PurchaseOrderHeader>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Has no Principal twin. purchaseOrderId is required while lineId is nullable, and a null
        /// lineId is still appended before the request goes to "FindLines".
        /// </summary>
        [Obsolete]
        public IEnumerable<PurchaseOrderLineDto> FindLines(string orgId, Guid purchaseOrderId, Guid? lineId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "lineId", lineId);

            string method = "FindLines";

            IEnumerable<PurchaseOrderLineDto> result = SendRequest<IEnumerable<PurchaseOrderLineDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The nullable line type is both the declared return and the SendRequest type argument, so
        /// callers should check the result before use. The line is looked up by lineId alone, with
        /// no purchase order id sent.
        /// </summary>
        public PurchaseOrderLineDto? FindLine(Principal p, Guid lineId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "lineId", lineId);

            string method = "FindLine";

            PurchaseOrderLineDto? result = SendRequest<PurchaseOrderLineDto?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of FindLine, sending "orgId" and "lineId" to the same remote method.
        /// </summary>
        [Obsolete]
        public PurchaseOrderLineDto? FindLine(string orgId, Guid lineId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "lineId", lineId);

            string method = "FindLine";

            PurchaseOrderLineDto? result = SendRequest<PurchaseOrderLineDto?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends four keys: orgId, itemNumber, destinationEntityId and purchaseOrderId. The reply
        /// is read as a List of KeyValuePair rather than a Dictionary, so duplicate Guid keys in
        /// the reply are not rejected on the client side.
        /// </summary>
        [Obsolete]
        public List<KeyValuePair<Guid, int>> GetLineQuantities(string orgId, string itemNumber, Guid destinationEntityId, Guid purchaseOrderId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "itemNumber", itemNumber);
            AppendContent(data, "destinationEntityId", destinationEntityId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);

            string method = "GetLineQuantities";

            List<KeyValuePair<Guid, int>> result = SendRequest<List<KeyValuePair<Guid, int>>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// A null shippingMethodId is appended like any other value; how the remote method treats
        /// it is not decided here.
        /// </summary>
        public IEnumerable<ShippingMethod> FindShippingMethods(Principal p, Guid? shippingMethodId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "shippingMethodId", shippingMethodId);

            string method = "FindShippingMethods";

            IEnumerable<ShippingMethod> result = SendRequest<IEnumerable<ShippingMethod>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of FindShippingMethods, sending the same "shippingMethodId" entry.
        /// </summary>
        [Obsolete]
        public IEnumerable<ShippingMethod> FindShippingMethods(string orgId, Guid? shippingMethodId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "shippingMethodId", shippingMethodId);

            string method = "FindShippingMethods";

            IEnumerable<ShippingMethod> result = SendRequest<IEnumerable<ShippingMethod>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends only orgId and reads the reply as PurchaseOrderHeader items, the same element type
        /// FindHeaders uses.
        /// </summary>
        [Obsolete]
        public IEnumerable<PurchaseOrderHeader> FindUnpublishedPurchaseOrders(string orgId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);

            string method = "FindUnpublishedPurchaseOrders";

            IEnumerable<PurchaseOrderHeader> result = SendRequest<IEnumerable<PurchaseOrderHeader>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Three of the four Save overloads send the method name "Save". They differ only in the
        /// key of the second entry ("purchaseOrder", "purchaseOrderLine", "shippingMethod"), so
        /// that key is what tells the requests apart.
        /// </summary>
        [Obsolete]
        public void Save(string orgId, PurchaseOrder purchaseOrder)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrder", purchaseOrder);

            string method = "Save";

            // Void methods use the non-generic SendRequest, so no reply value is read back to the
            // caller.
            SendRequest(method, data, true);
        }

        /// <summary>
        /// Unlike the other Save overloads, this one sends "SavePurchaseOrderHeader" as its method
        /// name. It is also the only Save overload not marked Obsolete, yet it still takes orgId
        /// rather than a Principal.
        /// </summary>
        public void Save(string orgId, PurchaseOrderHeader purchaseOrderHeader)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderHeader", purchaseOrderHeader);

            string method = "SavePurchaseOrderHeader";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Sends "Save" with the line under "purchaseOrderLine"; only that key distinguishes it
        /// from the other "Save" requests.
        /// </summary>
        [Obsolete]
        public void Save(string orgId, PurchaseOrderLineDto purchaseOrderLine)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderLine", purchaseOrderLine);

            string method = "Save";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Sends "Save" with the record under "shippingMethod". SaveShippingMethod further down is
        /// the non-obsolete route, taking a ShippingMethodDto and its own method name.
        /// </summary>
        [Obsolete]
        public void Save(string orgId, ShippingMethod shippingMethod)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "shippingMethod", shippingMethod);

            string method = "Save";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Both ids are required Guids. The reply is read as decimal?, so the result can carry no
        /// value, and callers need to handle that case.
        /// </summary>
        public decimal? GetLastPurchaseCost(Principal p, Guid masterId, Guid entityId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "masterId", masterId);
            AppendContent(data, "entityId", entityId);

            string method = "GetLastPurchaseCost";

            decimal? result = SendRequest<decimal?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetLastPurchaseCost, with the same keys and the same nullable result.
        /// </summary>
        [Obsolete]
        public decimal? GetLastPurchaseCost(string orgId, Guid masterId, Guid entityId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "masterId", masterId);
            AppendContent(data, "entityId", entityId);

            string method = "GetLastPurchaseCost";

            decimal? result = SendRequest<decimal?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Batch form of GetLastPurchaseCost that sends the whole masterIds list as one entry with
        /// a single shared entityId. For example, 50 master ids cost one request here instead of 50
        /// calls, and the costs come back as LastPurchaseCostDto items.
        /// </summary>
        public List<LastPurchaseCostDto> GetLastPurchaseCostList(Principal p, List<Guid> masterIds, Guid entityId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "masterIds", masterIds);
            AppendContent(data, "entityId", entityId);

            string method = "GetLastPurchaseCostList";

            List<LastPurchaseCostDto> result = SendRequest<List<LastPurchaseCostDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetLastPurchaseCostList, still one request for the whole list.
        /// </summary>
        [Obsolete]
        public List<LastPurchaseCostDto> GetLastPurchaseCostList(string orgId, List<Guid> masterIds, Guid entityId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "masterIds", masterIds);
            AppendContent(data, "entityId", entityId);

            string method = "GetLastPurchaseCostList";

            List<LastPurchaseCostDto> result = SendRequest<List<LastPurchaseCostDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends stockpointId and masterId. Unlike GetLastPurchaseCost, the reply type is a plain
        /// int, not a nullable one.
        /// </summary>
        public int GetQuantityOnOrder(Principal p, Guid stockpointId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "masterId", masterId);

            string method = "GetQuantityOnOrder";

            int result = SendRequest<int>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetQuantityOnOrder, with the same keys and int result.
        /// </summary>
        [Obsolete]
        public int GetQuantityOnOrder(string orgId, Guid stockpointId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "masterId", masterId);

            string method = "GetQuantityOnOrder";

            int result = SendRequest<int>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Uses the same keys and int result type as GetQuantityOnOrder; only the method string
        /// "TotalQuantityReceived" differs.
        /// </summary>
        public int TotalQuantityReceived(Principal p, Guid stockpointId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "masterId", masterId);

            string method = "TotalQuantityReceived";

            int result = SendRequest<int>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of TotalQuantityReceived.
        /// </summary>
        [Obsolete]
        public int TotalQuantityReceived(string orgId, Guid stockpointId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "masterId", masterId);

            string method = "TotalQuantityReceived";

            int result = SendRequest<int>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The table goes through AppendDataTable rather than AppendContent, and the reply is read
        /// by SendRequestReturnDataTable, so a DataTable travels in both directions. The boolean
        /// and the three name strings are passed alongside it unchanged.
        /// </summary>
        [Obsolete]
        public DataTable ExtendStockpointCount(string orgId, DataTable table, bool includeQuantityOnOrder, string quantityOnOrderColumnName, string stockpointIdKey, string masterIdKey)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendDataTable(data, "table", table);
            AppendContent(data, "includeQuantityOnOrder", includeQuantityOnOrder);
            AppendContent(data, "quantityOnOrderColumnName", quantityOnOrderColumnName);
            AppendContent(data, "stockpointIdKey", stockpointIdKey);
            AppendContent(data, "masterIdKey", masterIdKey);

            string method = "ExtendStockpointCount";

            DataTable result = SendRequestReturnDataTable(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends destinationEntityId and masterId, and reads a non-nullable decimal.
        /// </summary>
        public decimal AveragePurchasePrice(Principal p, Guid destinationEntityId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "destinationEntityId", destinationEntityId);
            AppendContent(data, "masterId", masterId);

            string method = "AveragePurchasePrice";

            decimal result = SendRequest<decimal>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of the single-id AveragePurchasePrice.
        /// </summary>
        [Obsolete]
        public decimal AveragePurchasePrice(string orgId, Guid destinationEntityId, Guid masterId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "destinationEntityId", destinationEntityId);
            AppendContent(data, "masterId", masterId);

            string method = "AveragePurchasePrice";

            decimal result = SendRequest<decimal>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Shares the method string "AveragePurchasePrice" with the single-id overloads. The
        /// request differs by carrying "masterIds" instead of "masterId", and the reply is read as
        /// a Dictionary keyed by Guid.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, decimal> AveragePurchasePrice(string orgId, Guid destinationEntityId, List<Guid> masterIds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "destinationEntityId", destinationEntityId);
            AppendContent(data, "masterIds", masterIds);

            string method = "AveragePurchasePrice";

            Dictionary<Guid, decimal> result = SendRequest<Dictionary<Guid, decimal>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Status data comes back as a DataTable through SendRequestReturnDataTable rather than as
        /// DTOs.
        /// </summary>
        public DataTable GetStatuses(Principal p)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);

            string method = "GetStatuses";

            DataTable result = SendRequestReturnDataTable(method, data, true);

            return (result);
        }

        /// <summary>
        /// Appends nothing after GetContents, so the request holds only what GetContents supplied,
        /// plus the method name.
        /// </summary>
        [Obsolete]
        public DataTable GetStatuses()
        {
            Dictionary<string, string> data = GetContents();

            string method = "GetStatuses";

            DataTable result = SendRequestReturnDataTable(method, data, true);

            return (result);
        }

        /// <summary>
        /// Each of the eighteen parameters is appended under a key equal to its name, in
        /// declaration order, with no validation or defaulting on the client. Null Guid, byte and
        /// DateTime filters go through as given, and so do the strings.
        /// </summary>
        public List<PurchaseOrderBrowserViewDto> GetPurchaseOrderBrowserViews(Principal p, 
            Guid currentStockpointId, 
            Guid? purchaseOrderId, 
            string poNumber, 
            DateTime? beginOrderDate, 
            DateTime? endOrderDate, 
            bool lessThanEndOrderDatePlusOneDay, 
            Guid? vendorId, 
            Guid? shipToEntityId, 
            byte? currentStatusId, 
            Guid? chargingCostCenterId, 
            string requisitionNum, 
            string documentNumber, 
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate, 
            bool lessThanEndExpectedDatePlusOneDay, 
            byte? parentStatusId, 
            bool includeDeleted)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "currentStockpointId", currentStockpointId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "poNumber", poNumber);
            AppendContent(data, "beginOrderDate", beginOrderDate);
            AppendContent(data, "endOrderDate", endOrderDate);
            // The flag travels separately from endOrderDate, and the date above is appended
            // unchanged. Any widening of the end bound is therefore not done by this client.
            AppendContent(data, "lessThanEndOrderDatePlusOneDay", lessThanEndOrderDatePlusOneDay);
            AppendContent(data, "vendorId", vendorId);
            AppendContent(data, "shipToEntityId", shipToEntityId);
            AppendContent(data, "currentStatusId", currentStatusId);
            AppendContent(data, "chargingCostCenterId", chargingCostCenterId);
            AppendContent(data, "requisitionNum", requisitionNum);
            AppendContent(data, "documentNumber", documentNumber);
            AppendContent(data, "beginExpectedDate", beginExpectedDate);
            AppendContent(data, "endExpectedDate", endExpectedDate);
            // Same arrangement for the expected-date range: the flag is sent beside
            // endExpectedDate, and neither value is adjusted here.
            AppendContent(data, "lessThanEndExpectedDatePlusOneDay", lessThanEndExpectedDatePlusOneDay);
            AppendContent(data, "parentStatusId", parentStatusId);
            AppendContent(data, "includeDeleted", includeDeleted);

            string method = "GetPurchaseOrderBrowserViews";

            List<PurchaseOrderBrowserViewDto> result = SendRequest<List<PurchaseOrderBrowserViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Sends the same eighteen entries with "orgId" first instead of "p". Both overloads name
        /// "GetPurchaseOrderBrowserViews", so a filter added to one key list has to be added to the
        /// other to keep the two requests alike.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderBrowserViewDto> GetPurchaseOrderBrowserViews(string orgId, 
            Guid currentStockpointId, 
            Guid? purchaseOrderId, 
            string poNumber, 
            DateTime? beginOrderDate, 
            DateTime? endOrderDate, 
            bool lessThanEndOrderDatePlusOneDay, 
            Guid? vendorId, 
            Guid? shipToEntityId, 
            byte? currentStatusId, 
            Guid? chargingCostCenterId, 
            string requisitionNum, 
            string documentNumber, 
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate, 
            bool lessThanEndExpectedDatePlusOneDay, 
            byte? parentStatusId, 
            bool includeDeleted)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "currentStockpointId", currentStockpointId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "poNumber", poNumber);
            AppendContent(data, "beginOrderDate", beginOrderDate);
            AppendContent(data, "endOrderDate", endOrderDate);
            AppendContent(data, "lessThanEndOrderDatePlusOneDay", lessThanEndOrderDatePlusOneDay);
            AppendContent(data, "vendorId", vendorId);
            AppendContent(data, "shipToEntityId", shipToEntityId);
            AppendContent(data, "currentStatusId", currentStatusId);
            AppendContent(data, "chargingCostCenterId", chargingCostCenterId);
            AppendContent(data, "requisitionNum", requisitionNum);
            AppendContent(data, "documentNumber", documentNumber);
            AppendContent(data, "beginExpectedDate", beginExpectedDate);
            AppendContent(data, "endExpectedDate", endExpectedDate);
            AppendContent(data, "lessThanEndExpectedDatePlusOneDay", lessThanEndExpectedDatePlusOneDay);
            AppendContent(data, "parentStatusId", parentStatusId);
            AppendContent(data, "includeDeleted", includeDeleted);

            string method = "GetPurchaseOrderBrowserViews";

            List<PurchaseOrderBrowserViewDto> result = SendRequest<List<PurchaseOrderBrowserViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Takes exactly the same parameters and keys as GetPurchaseOrderBrowserViews, but asks
        /// "GetPurchaseOrderItemViews" and reads PurchaseOrderItemViewDto items. It has no orgId
        /// overload.
        /// </summary>
        public List<PurchaseOrderItemViewDto> GetPurchaseOrderItemViews(Principal p, 
            Guid currentStockpointId, 
            Guid? purchaseOrderId, 
            string poNumber, 
            DateTime? beginOrderDate, 
            DateTime? endOrderDate, 
            bool lessThanEndOrderDatePlusOneDay, 
            Guid? vendorId, 
            Guid? shipToEntityId, 
            byte? currentStatusId, 
            Guid? chargingCostCenterId, 
            string requisitionNum, 
            string documentNumber, 
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate, 
            bool lessThanEndExpectedDatePlusOneDay, 
            byte? parentStatusId, 
            bool includeDeleted)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "currentStockpointId", currentStockpointId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "poNumber", poNumber);
            AppendContent(data, "beginOrderDate", beginOrderDate);
            AppendContent(data, "endOrderDate", endOrderDate);
            AppendContent(data, "lessThanEndOrderDatePlusOneDay", lessThanEndOrderDatePlusOneDay);
            AppendContent(data, "vendorId", vendorId);
            AppendContent(data, "shipToEntityId", shipToEntityId);
            AppendContent(data, "currentStatusId", currentStatusId);
            AppendContent(data, "chargingCostCenterId", chargingCostCenterId);
            AppendContent(data, "requisitionNum", requisitionNum);
            AppendContent(data, "documentNumber", documentNumber);
            AppendContent(data, "beginExpectedDate", beginExpectedDate);
            AppendContent(data, "endExpectedDate", endExpectedDate);
            AppendContent(data, "lessThanEndExpectedDatePlusOneDay", lessThanEndExpectedDatePlusOneDay);
            AppendContent(data, "parentStatusId", parentStatusId);
            AppendContent(data, "includeDeleted", includeDeleted);

            string method = "GetPurchaseOrderItemViews";

            List<PurchaseOrderItemViewDto> result = SendRequest<List<PurchaseOrderItemViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Fifteen entries, each named after its parameter. The keys differ from the purchase-order
        /// browser's: "requisitionNumber" against "requisitionNum", "costCenterId" against
        /// "chargingCostCenterId", and "purchaseOrderNumber" against "poNumber". Filter code cannot
        /// be copied between the two without renaming keys.
        /// </summary>
        public List<ReceivingBrowserViewDto> GetReceivingBrowserViews(Principal p, 
            Guid currentStockpointId, 
            string receivingTicketNum, 
            DateTime? beginReceivedDate, 
            DateTime? endReceivedDate, 
            bool lessThanEndReceivedDatePlusOneDay, 
            Guid? vendorId, 
            Guid? receivedAtLocationId, 
            Guid? costCenterId, 
            string purchaseOrderNumber, 
            string requisitionNumber, 
            string documentNumber, 
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate, 
            bool lessThanEndExpectedDatePlusOneDay)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "currentStockpointId", currentStockpointId);
            AppendContent(data, "receivingTicketNum", receivingTicketNum);
            AppendContent(data, "beginReceivedDate", beginReceivedDate);
            AppendContent(data, "endReceivedDate", endReceivedDate);
            // The received-date flag is sent as a boolean next to endReceivedDate; the date itself
            // is appended unchanged above.
            AppendContent(data, "lessThanEndReceivedDatePlusOneDay", lessThanEndReceivedDatePlusOneDay);
            AppendContent(data, "vendorId", vendorId);
            AppendContent(data, "receivedAtLocationId", receivedAtLocationId);
            AppendContent(data, "costCenterId", costCenterId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "requisitionNumber", requisitionNumber);
            AppendContent(data, "documentNumber", documentNumber);
            AppendContent(data, "beginExpectedDate", beginExpectedDate);
            AppendContent(data, "endExpectedDate", endExpectedDate);
            AppendContent(data, "lessThanEndExpectedDatePlusOneDay", lessThanEndExpectedDatePlusOneDay);

            string method = "GetReceivingBrowserViews";

            List<ReceivingBrowserViewDto> result = SendRequest<List<ReceivingBrowserViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetReceivingBrowserViews, with the same fifteen keys apart from the
        /// first.
        /// </summary>
        [Obsolete]
        public List<ReceivingBrowserViewDto> GetReceivingBrowserViews(string orgId, 
            Guid currentStockpointId, 
            string receivingTicketNum, 
            DateTime? beginReceivedDate, 
            DateTime? endReceivedDate, 
            bool lessThanEndReceivedDatePlusOneDay, 
            Guid? vendorId, 
            Guid? receivedAtLocationId, 
            Guid? costCenterId, 
            string purchaseOrderNumber, 
            string requisitionNumber, 
            string documentNumber, 
            DateTime? beginExpectedDate, 
            DateTime? endExpectedDate, 
            bool lessThanEndExpectedDatePlusOneDay)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "currentStockpointId", currentStockpointId);
            AppendContent(data, "receivingTicketNum", receivingTicketNum);
            AppendContent(data, "beginReceivedDate", beginReceivedDate);
            AppendContent(data, "endReceivedDate", endReceivedDate);
            AppendContent(data, "lessThanEndReceivedDatePlusOneDay", lessThanEndReceivedDatePlusOneDay);
            AppendContent(data, "vendorId", vendorId);
            AppendContent(data, "receivedAtLocationId", receivedAtLocationId);
            AppendContent(data, "costCenterId", costCenterId);
            AppendContent(data, "purchaseOrderNumber", purchaseOrderNumber);
            AppendContent(data, "requisitionNumber", requisitionNumber);
            AppendContent(data, "documentNumber", documentNumber);
            AppendContent(data, "beginExpectedDate", beginExpectedDate);
            AppendContent(data, "endExpectedDate", endExpectedDate);
            AppendContent(data, "lessThanEndExpectedDatePlusOneDay", lessThanEndExpectedDatePlusOneDay);

            string method = "GetReceivingBrowserViews";

            List<ReceivingBrowserViewDto> result = SendRequest<List<ReceivingBrowserViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Takes one required receiptHeaderId and reads the reply as ReceiptLineViewDto rows.
        /// </summary>
        public List<ReceiptLineViewDto> GetHistoricalReceiptView(Principal p, Guid receiptHeaderId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "receiptHeaderId", receiptHeaderId);

            string method = "GetHistoricalReceiptView";

            List<ReceiptLineViewDto> result = SendRequest<List<ReceiptLineViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetHistoricalReceiptView.
        /// </summary>
        [Obsolete]
        public List<ReceiptLineViewDto> GetHistoricalReceiptView(string orgId, Guid receiptHeaderId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "receiptHeaderId", receiptHeaderId);

            string method = "GetHistoricalReceiptView";

            List<ReceiptLineViewDto> result = SendRequest<List<ReceiptLineViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The reply is read as Guid?, so a receipt line can yield no purchase-order line id, and
        /// callers must handle the empty case.
        /// </summary>
        public Guid? GetPurchaseOrderLineIdFromReceiptLine(Principal p, Guid receiptLineId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "receiptLineId", receiptLineId);

            string method = "GetPurchaseOrderLineIdFromReceiptLine";

            Guid? result = SendRequest<Guid?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetPurchaseOrderLineIdFromReceiptLine, with the same nullable result.
        /// </summary>
        [Obsolete]
        public Guid? GetPurchaseOrderLineIdFromReceiptLine(string orgId, Guid receiptLineId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "receiptLineId", receiptLineId);

            string method = "GetPurchaseOrderLineIdFromReceiptLine";

            Guid? result = SendRequest<Guid?>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The purchase order id goes under the key "poId". The reply is a single ReceiptHeaderDto,
        /// not a list.
        /// </summary>
        public ReceiptHeaderDto GetReceiptHeaderByPurchaseOrderId(Principal p, Guid poId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "poId", poId);

            string method = "GetReceiptHeaderByPurchaseOrderId";

            ReceiptHeaderDto result = SendRequest<ReceiptHeaderDto>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetReceiptHeaderByPurchaseOrderId.
        /// </summary>
        [Obsolete]
        public ReceiptHeaderDto GetReceiptHeaderByPurchaseOrderId(string orgId, Guid poId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "poId", poId);

            string method = "GetReceiptHeaderByPurchaseOrderId";

            ReceiptHeaderDto result = SendRequest<ReceiptHeaderDto>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Same single-header result as GetReceiptHeaderByPurchaseOrderId, but the id goes under
        /// "headerId" to a different method string.
        /// </summary>
        public ReceiptHeaderDto GetReceiptHeaderByHeaderId(Principal p, Guid headerId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "headerId", headerId);

            string method = "GetReceiptHeaderByHeaderId";

            ReceiptHeaderDto result = SendRequest<ReceiptHeaderDto>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetReceiptHeaderByHeaderId.
        /// </summary>
        [Obsolete]
        public ReceiptHeaderDto GetReceiptHeaderByHeaderId(string orgId, Guid headerId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "headerId", headerId);

            string method = "GetReceiptHeaderByHeaderId";

            ReceiptHeaderDto result = SendRequest<ReceiptHeaderDto>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Batch counterpart of GetQuantityOnOrder that sends one stockpointId with a masterIds
        /// list in a single request. The reply is read as a Dictionary from Guid to int, and only
        /// this obsolete orgId form exists.
        /// </summary>
        [Obsolete]
        public Dictionary<Guid, int> GetQuantityOnOrderByStockpoint(string orgId, Guid stockpointId, List<Guid> masterIds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "stockpointId", stockpointId);
            AppendContent(data, "masterIds", masterIds);

            string method = "GetQuantityOnOrderByStockpoint";

            Dictionary<Guid, int> result = SendRequest<Dictionary<Guid, int>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// purchaseOrderId is nullable and is appended even when null; the result is a list of
        /// PurchaseOrderLineReceiptViewDto.
        /// </summary>
        public List<PurchaseOrderLineReceiptViewDto> GetPurchaseOrderLineReceiptViews(Principal p, Guid? purchaseOrderId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);

            string method = "GetPurchaseOrderLineReceiptViews";

            List<PurchaseOrderLineReceiptViewDto> result = SendRequest<List<PurchaseOrderLineReceiptViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The orgId form of GetPurchaseOrderLineReceiptViews.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderLineReceiptViewDto> GetPurchaseOrderLineReceiptViews(string orgId, Guid? purchaseOrderId)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "orgId", orgId);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);

            string method = "GetPurchaseOrderLineReceiptViews";

            List<PurchaseOrderLineReceiptViewDto> result = SendRequest<List<PurchaseOrderLineReceiptViewDto>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The only operation that passes a DataSet, through AppendDataSet under the key "ds". The
        /// remote "Update" returns nothing to the client.
        /// </summary>
        public void Update(Principal p, DataSet ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendDataSet(data, "ds", ds);

            string method = "Update";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Sends the DataSet with no caller identity entry at all, neither "p" nor "orgId".
        /// </summary>
        [Obsolete]
        public void Update(DataSet ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendDataSet(data, "ds", ds);

            string method = "Update";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Although it holds a DataTable, the entry key is "ds", as in Update, and AppendDataTable
        /// handles it.
        /// </summary>
        public void UpdateReceiptHeaders(Principal p, DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendDataTable(data, "ds", ds);

            string method = "UpdateReceiptHeaders";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// The identity-free form of UpdateReceiptHeaders, carrying only the table.
        /// </summary>
        [Obsolete]
        public void UpdateReceiptHeaders(DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendDataTable(data, "ds", ds);

            string method = "UpdateReceiptHeaders";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Same shape as UpdateReceiptHeaders, with the principal and the table under "ds", sent to
        /// "UpdateReceiptLines".
        /// </summary>
        public void UpdateReceiptLines(Principal p, DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendDataTable(data, "ds", ds);

            string method = "UpdateReceiptLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// The identity-free form of UpdateReceiptLines.
        /// </summary>
        [Obsolete]
        public void UpdateReceiptLines(DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendDataTable(data, "ds", ds);

            string method = "UpdateReceiptLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Exists only in this obsolete, identity-free form and sends just the table to
        /// "UpdateHeaders".
        /// </summary>
        [Obsolete]
        public void UpdateHeaders(DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendDataTable(data, "ds", ds);

            string method = "UpdateHeaders";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Exists only with a Principal, sending "p" and the table under "ds" to "UpdateLines".
        /// </summary>
        public void UpdateLines(Principal p, DataTable ds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendDataTable(data, "ds", ds);

            string method = "UpdateLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Sends only the start and end dates, with no principal or orgId. The reply is read as a
        /// Dictionary from string to int.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountPurchaseOrdersCreated(DateTime startDate, DateTime endDate)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "startDate", startDate);
            AppendContent(data, "endDate", endDate);

            string method = "CountPurchaseOrdersCreated";

            Dictionary<string, int> result = SendRequest<Dictionary<string, int>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Same date-only request as CountPurchaseOrdersCreated, sent to "CountReceiptsCreated".
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountReceiptsCreated(DateTime startDate, DateTime endDate)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "startDate", startDate);
            AppendContent(data, "endDate", endDate);

            string method = "CountReceiptsCreated";

            Dictionary<string, int> result = SendRequest<Dictionary<string, int>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Same date-only request, but the reply is read as a Dictionary from string to decimal
        /// rather than to int.
        /// </summary>
        [Obsolete]
        public Dictionary<string, decimal> SumValueReceived(DateTime startDate, DateTime endDate)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "startDate", startDate);
            AppendContent(data, "endDate", endDate);

            string method = "SumValueReceived";

            Dictionary<string, decimal> result = SendRequest<Dictionary<string, decimal>>(method, data, true);

            return (result);
        }

        /// <summary>
        /// The whole id list goes in one entry and one request. An empty list is still sent, since
        /// nothing here checks the count.
        /// </summary>
        public void DeletePurchaseOrderLines(Principal p, List<Guid> purchaseOrderLineIds)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "purchaseOrderLineIds", purchaseOrderLineIds);

            string method = "DeletePurchaseOrderLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// The principal goes under the key "P", capitalised as the parameter is, while the other
        /// methods use "p". The key is the literal that is sent, so changing it changes the
        /// request.
        /// </summary>
        public void SaveShippingMethod(Principal P, ShippingMethodDto shippingMethod)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "P", P);
            AppendContent(data, "shippingMethod", shippingMethod);

            string method = "SaveShippingMethod";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// The whole header list travels as one entry under "receiptHeaders".
        /// </summary>
        public void SaveReceiptHeaders(Principal p, List<ReceiptHeaderDto> receiptHeaders)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "receiptHeaders", receiptHeaders);

            string method = "SaveReceiptHeaders";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// The owning receiptHeaderId is sent as its own entry beside the lines, so the lines go to
        /// the header named by that id.
        /// </summary>
        public void SaveReceiptLines(Principal p, Guid receiptHeaderId, List<ReceiptLineDto> receiptLines)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "receiptHeaderId", receiptHeaderId);
            AppendContent(data, "receiptLines", receiptLines);

            string method = "SaveReceiptLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Same pattern as SaveReceiptLines: purchaseOrderId travels next to the line list under
        /// "purchaseOrderLines".
        /// </summary>
        public void SavePurchaseOrderLines(Principal p, Guid purchaseOrderId, List<PurchaseOrderLineDto> purchaseOrderLines)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "purchaseOrderId", purchaseOrderId);
            AppendContent(data, "purchaseOrderLines", purchaseOrderLines);

            string method = "SavePurchaseOrderLines";

            SendRequest(method, data, true);
        }

        /// <summary>
        /// Fetches a single ReceiptLineDto by the Guid under "id"; this overload is marked Obsolete
        /// even though it takes a Principal.
        /// </summary>
        [Obsolete]
        public ReceiptLineDto GetReceiptLine(Principal p, Guid id)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "id", id);

            string method = "GetReceiptLine";

            ReceiptLineDto result = SendRequest<ReceiptLineDto>(method, data, true);

            return (result);
        }

        /// <summary>
        /// Fetches a single PurchaseOrderLineDto by the Guid under "id". FindLine sends its id
        /// under "lineId" and declares a nullable return.
        /// </summary>
        [Obsolete]
        public PurchaseOrderLineDto GetPurchaseOrderLine(Principal p, Guid id)
        {
            Dictionary<string, string> data = GetContents();

            AppendContent(data, "p", p);
            AppendContent(data, "id", id);

            string method = "GetPurchaseOrderLine";

            PurchaseOrderLineDto result = SendRequest<PurchaseOrderLineDto>(method, data, true);

            return (result);
        }

        #endregion
    }
}
