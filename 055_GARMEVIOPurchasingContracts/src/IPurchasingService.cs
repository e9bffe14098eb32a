/*
 * Declares the main purchasing contract: queries and saves for purchase orders, headers, lines,
 * shipping methods and receipts, cost and quantity figures, report views, and bulk DataSet and
 * DataTable updates. Many members come in pairs that differ only in taking a Principal or an orgId
 * string, and most Principal forms carry TWExport. Optional filters default to null or false.
 * Defaults declared on an interface are bound at each call site from this declaration, so changing
 * them here changes every caller compiled against it, whatever the implementation declares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Collaborate.Contracts;
using GARMEVIO.Library.Export;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Purchasing.Contracts
{
    [TWExport]
    public interface IPurchasingService
    {
        /// <summary>
        /// Unlike the FindPurchaseOrders overloads, this takes a required dtFrom, returns export
        /// DTOs instead of PurchaseOrder, and is not marked TWExport.
        /// </summary>
        IEnumerable<PurchaseOrderExportDto> FindPurchaseOrdersForExport(string orgId, DateTime dtFrom);

        /// <summary>
        /// A literal null as the first argument does not compile, because null converts to both
        /// Principal and string and neither overload is better; the same holds for every Principal
        /// and orgId pair below. A call passing only p leaves all three filters null.
        /// </summary>
        [TWExport]
        IEnumerable<PurchaseOrder> FindPurchaseOrders(Principal p, Guid? purchaseOrderId = null, string purchaseOrderNumber = null, DateTime? dtFrom = null);

        IEnumerable<PurchaseOrder> FindPurchaseOrders(string orgId, Guid? purchaseOrderId = null, string purchaseOrderNumber = null, DateTime? dtFrom = null);


        [TWExport]
        IEnumerable<PurchaseOrderHeader> FindHeaders(Principal p, Guid? purchaseOrderId = null, string purchaseOrderNumber = null, DateTime? dtFrom = null);

        IEnumerable<PurchaseOrderHeader> FindHeaders(string orgId, Guid? purchaseOrderId = null, string purchaseOrderNumber = null, DateTime? dtFrom = null);

        /// <summary>
        /// Requires a non-nullable purchaseOrderId, unlike FindHeaders, and has no Principal form;
        /// lineId is the only optional filter.
        /// </summary>
        IEnumerable<PurchaseOrderLineDto> FindLines(string orgId, Guid purchaseOrderId, Guid? lineId = null);

        /// <summary>
        /// Both FindLine overloads declare a nullable return type, so callers must handle an absent
        /// line for a given lineId.
        /// </summary>
        [TWExport]
        PurchaseOrderLineDto? FindLine(Principal p, Guid lineId);
        PurchaseOrderLineDto? FindLine(string orgId, Guid lineId);

        /// <summary>
        /// Returns a list of Guid and int pairs, not a dictionary, so the signature does not rule
        /// out a repeated Guid. It takes an item number string where the other quantity members
        /// take a masterId Guid.
        /// </summary>
        List<KeyValuePair<Guid, int>> GetLineQuantities(string orgId, string itemNumber, Guid destinationEntityId, Guid purchaseOrderId);

        [TWExport]
        IEnumerable<ShippingMethod> FindShippingMethods(Principal p, Guid? shippingMethodId = null);

        IEnumerable<ShippingMethod> FindShippingMethods(string orgId, Guid? shippingMethodId = null);


        /// <summary>
        /// Takes only an orgId, with no filters and no Principal form.
        /// </summary>
        IEnumerable<PurchaseOrderHeader> FindUnpublishedPurchaseOrders(string orgId);

        /// <summary>
        /// The four Save overloads are chosen at compile time from the declared type of the second
        /// argument, not from the runtime object.
        /// </summary>
        void Save(string orgId, PurchaseOrder purchaseOrder);

        /// <summary>
        /// This is the only one of the four Save overloads marked for export, and its TWExport is
        /// the only member attribute in the interface given an argument.
        /// </summary>
        [TWExport("SavePurchaseOrderHeader")]
        void Save(string orgId, PurchaseOrderHeader purchaseOrderHeader);


        void Save(string orgId, PurchaseOrderLineDto purchaseOrderLine);

        /// <summary>
        /// Takes a ShippingMethod with an orgId. SaveShippingMethod further down takes a Principal
        /// and a ShippingMethodDto, so the two are separate methods, not overloads.
        /// </summary>
        void Save(string orgId, ShippingMethod shippingMethod);

        /// <summary>
        /// Returns decimal?, so the contract lets a missing cost be null rather than 0. The
        /// argument order is masterId, then entityId.
        /// </summary>
        [TWExport]
        decimal? GetLastPurchaseCost(Principal p, Guid masterId, Guid entityId);
        decimal? GetLastPurchaseCost(string orgId, Guid masterId, Guid entityId);

        /// <summary>
        /// Takes a single entityId for all the masterIds and returns a list of DTOs, not a
        /// dictionary, so the signature gives no uniqueness per masterId.
        /// </summary>
        [TWExport]
        List<LastPurchaseCostDto> GetLastPurchaseCostList(Principal p, List<Guid> masterIds, Guid entityId);

        List<LastPurchaseCostDto> GetLastPurchaseCostList(string orgId, List<Guid> masterIds, Guid entityId);

        /// <summary>
        /// Returns a plain int, so the signature does not separate "nothing on order" from zero.
        /// The argument order is stockpointId, then masterId, the reverse of GetLastPurchaseCost;
        /// both are Guid, so a swapped call still compiles. TotalQuantityReceived uses the same
        /// order.
        /// </summary>
        [TWExport]
        int GetQuantityOnOrder(Principal p, Guid stockpointId, Guid masterId);
        int GetQuantityOnOrder(string orgId, Guid stockpointId, Guid masterId);

        [TWExport]
        int TotalQuantityReceived(Principal p, Guid stockpointId, Guid masterId);
        int TotalQuantityReceived(string orgId, Guid stockpointId, Guid masterId);

        /// <summary>
        /// Takes and returns a DataTable. The three trailing strings, named as column names and
        /// keys, default to "qtyOnOrder", "stockpointId" and "masterId", so a table with other
        /// column names needs them passed. includeQuantityOnOrder defaults to false.
        /// </summary>
        DataTable ExtendStockpointCount(string orgId, DataTable table, bool includeQuantityOnOrder = false, string quantityOnOrderColumnName = "qtyOnOrder", string stockpointIdKey = "stockpointId", string masterIdKey = "masterId");

        /// <summary>
        /// Returns a non-nullable decimal, unlike GetLastPurchaseCost, so the signature has no null
        /// case. The list overload below returns a Dictionary&lt;Guid, decimal&gt;, whose keys are
        /// unique by construction.
        /// </summary>
        [TWExport]
        decimal AveragePurchasePrice(Principal p, Guid destinationEntityId, Guid masterId);
        decimal AveragePurchasePrice(string orgId, Guid destinationEntityId, Guid masterId);

        Dictionary<Guid, decimal> AveragePurchasePrice(string orgId, Guid destinationEntityId, List<Guid> masterIds);

        [TWExport]
        DataTable GetStatuses(Principal p);
        /// <summary>
        /// This overload takes neither a Principal nor an orgId; only the Principal form is
        /// exported.
        /// </summary>
        DataTable GetStatuses();

        /// <summary>
        /// Every filter after currentStockpointId is optional, with a null or false default. The
        /// list holds several Guid?, DateTime?, bool and byte? parameters of the same type, so a
        /// positional call can fill the wrong filter without a compile error; named arguments avoid
        /// this. currentStatusId and parentStatusId are byte?, not an enum, so any value from 0 to
        /// 255 type-checks. includeDeleted defaults to false here but to true in
        /// IPurchasingNumbersService.
        /// </summary>
        [TWExport]
        List<PurchaseOrderBrowserViewDto> GetPurchaseOrderBrowserViews(Principal p,
                                                                       Guid currentStockpointId,
                                                                       Guid? purchaseOrderId = null,
                                                                       string poNumber = null,
                                                                       DateTime? beginOrderDate = null,
                                                                       DateTime? endOrderDate = null,
                                                                       bool lessThanEndOrderDatePlusOneDay = false,
                                                                       Guid? vendorId = null,
                                                                       Guid? shipToEntityId = null,
                                                                       byte? currentStatusId = null,
                                                                       Guid? chargingCostCenterId = null,
                                                                       string requisitionNum = null,
                                                                       string documentNumber = null,
                                                                       DateTime? beginExpectedDate = null,
                                                                       DateTime? endExpectedDate = null,
                                                                       bool lessThanEndExpectedDatePlusOneDay = false,
                                                                       byte? parentStatusId = null,
                                                                       bool includeDeleted = false);

        /// <summary>
        /// Mirrors the Principal overload parameter for parameter. Keep the defaults equal in both
        /// declarations, because each call site takes them from whichever overload it binds to.
        /// </summary>
        List<PurchaseOrderBrowserViewDto> GetPurchaseOrderBrowserViews(string orgId,
                                                                       Guid currentStockpointId,
                                                                       Guid? purchaseOrderId = null,
                                                                       string poNumber = null,
                                                                       DateTime? beginOrderDate = null,
                                                                       DateTime? endOrderDate = null,
                                                                       bool lessThanEndOrderDatePlusOneDay = false,
                                                                       Guid? vendorId = null,
                                                                       Guid? shipToEntityId = null,
                                                                       byte? currentStatusId = null,
                                                                       Guid? chargingCostCenterId = null,
                                                                       string requisitionNum = null,
                                                                       string documentNumber = null,
                                                                       DateTime? beginExpectedDate = null,
                                                                       DateTime? endExpectedDate = null,
                                                                       bool lessThanEndExpectedDatePlusOneDay = false,
                                                                       byte? parentStatusId = null,
                                                                       bool includeDeleted = false);

        /// <summary>
        /// Takes the same filter list as GetPurchaseOrderBrowserViews, but exists only with a
        /// Principal; there is no orgId overload.
        /// </summary>
        [TWExport]
        List<PurchaseOrderItemViewDto> GetPurchaseOrderItemViews(Principal p,
                                                                 Guid currentStockpointId,
                                                                 Guid? purchaseOrderId = null,
                                                                 string poNumber = null,
                                                                 DateTime? beginOrderDate = null,
                                                                 DateTime? endOrderDate = null,
                                                                 bool lessThanEndOrderDatePlusOneDay = false,
                                                                 Guid? vendorId = null,
                                                                 Guid? shipToEntityId = null,
                                                                 byte? currentStatusId = null,
                                                                 Guid? chargingCostCenterId = null,
                                                                 string requisitionNum = null,
                                                                 string documentNumber = null,
                                                                 DateTime? beginExpectedDate = null,
                                                                 DateTime? endExpectedDate = null,
                                                                 bool lessThanEndExpectedDatePlusOneDay = false,
                                                                 byte? parentStatusId = null,
                                                                 bool includeDeleted = false);


        /// <summary>
        /// Has its own filter set: a ticket number and a received-date range come first, and the
        /// expected-date range with its flag comes last. There is no status or includeDeleted
        /// filter.
        /// </summary>
        [TWExport]
        List<ReceivingBrowserViewDto> GetReceivingBrowserViews(Principal p,
                                                               Guid currentStockpointId,
                                                               string receivingTicketNum = null,
                                                               DateTime? beginReceivedDate = null,
                                                               DateTime? endReceivedDate = null,
                                                               bool lessThanEndReceivedDatePlusOneDay = false,
                                                               Guid? vendorId = null,
                                                               Guid? receivedAtLocationId = null,
                                                               Guid? costCenterId = null,
                                                               string purchaseOrderNumber = null,
                                                               string requisitionNumber = null,
                                                               string documentNumber = null,
                                                               DateTime? beginExpectedDate = null,
                                                               DateTime? endExpectedDate = null,
                                                               bool lessThanEndExpectedDatePlusOneDay = false);

        List<ReceivingBrowserViewDto> GetReceivingBrowserViews(string orgId,
                                                               Guid currentStockpointId,
                                                               string receivingTicketNum = null,
                                                               DateTime? beginReceivedDate = null,
                                                               DateTime? endReceivedDate = null,
                                                               bool lessThanEndReceivedDatePlusOneDay = false,
                                                               Guid? vendorId = null,
                                                               Guid? receivedAtLocationId = null,
                                                               Guid? costCenterId = null,
                                                               string purchaseOrderNumber = null,
                                                               string requisitionNumber = null,
                                                               string documentNumber = null,
                                                               DateTime? beginExpectedDate = null,
                                                               DateTime? endExpectedDate = null,
                                                               bool lessThanEndExpectedDatePlusOneDay = false);

        [TWExport]
        List<ReceiptLineViewDto> GetHistoricalReceiptView(Principal p, Guid receiptHeaderId);

        List<ReceiptLineViewDto> GetHistoricalReceiptView(string orgId, Guid receiptHeaderId);

        /// <summary>
        /// Returns Guid?, so the contract allows a receipt line with no purchase order line.
        /// </summary>
        [TWExport]
        Guid? GetPurchaseOrderLineIdFromReceiptLine(Principal p, Guid receiptLineId);

        Guid? GetPurchaseOrderLineIdFromReceiptLine(string orgId, Guid receiptLineId);

        /// <summary>
        /// Returns a single ReceiptHeaderDto for a poId, whereas
        /// IReceiptsService.GetReceiptHeaderByPoId returns a list for the same kinds of arguments.
        /// </summary>
        [TWExport]
        ReceiptHeaderDto GetReceiptHeaderByPurchaseOrderId(Principal p, Guid poId);

        ReceiptHeaderDto GetReceiptHeaderByPurchaseOrderId(string orgId, Guid poId);


        [TWExport]
        ReceiptHeaderDto GetReceiptHeaderByHeaderId(Principal p, Guid headerId);

        ReceiptHeaderDto GetReceiptHeaderByHeaderId(string orgId, Guid headerId);

        /// <summary>
        /// masterIds is optional and defaults to null. The result is a Dictionary, so each Guid key
        /// appears at most once. There is no Principal form.
        /// </summary>
        Dictionary<Guid, int> GetQuantityOnOrderByStockpoint(string orgId, Guid stockpointId, List<Guid> masterIds = null);

        /// <summary>
        /// purchaseOrderId is nullable here, unlike in FindLines, so null is a valid argument.
        /// </summary>
        [TWExport]
        List<PurchaseOrderLineReceiptViewDto> GetPurchaseOrderLineReceiptViews(Principal p, Guid? purchaseOrderId);

        List<PurchaseOrderLineReceiptViewDto> GetPurchaseOrderLineReceiptViews(string orgId, Guid? purchaseOrderId);


        /// <summary>
        /// Takes a whole DataSet. The paired overload drops the Principal and takes no orgId
        /// either, so no org appears in its signature.
        /// </summary>
        [TWExport]
        void Update(Principal p, DataSet ds);

        void Update(DataSet ds);

        [TWExport]
        void UpdateReceiptHeaders(Principal p, DataTable ds);

        void UpdateReceiptHeaders(DataTable ds);

        [TWExport]
        void UpdateReceiptLines(Principal p, DataTable ds);

        void UpdateReceiptLines(DataTable ds);

        /// <summary>
        /// UpdateHeaders exists only without a Principal and UpdateLines only with one, unlike the
        /// paired receipt header and line updates above.
        /// </summary>
        void UpdateHeaders(DataTable ds);

        [TWExport]
        void UpdateLines(Principal p, DataTable ds);

        /// <summary>
        /// These three take only a date range, with no org or Principal, return dictionaries keyed
        /// by string, and are not exported.
        /// </summary>
        Dictionary<string, int> CountPurchaseOrdersCreated(DateTime startDate, DateTime endDate);

        Dictionary<string, int> CountReceiptsCreated(DateTime startDate, DateTime endDate);

        Dictionary<string, decimal> SumValueReceived(DateTime startDate, DateTime endDate);

        [TWExport]
        void DeletePurchaseOrderLines(Principal p, List<Guid> purchaseOrderLineIds);

        /// <summary>
        /// The parameter is named P, not p, so callers using named arguments must write P:.
        /// </summary>
        [TWExport]
        void SaveShippingMethod(Principal P, ShippingMethodDto shippingMethod);

        #region ReceiptHeader
        [TWExport]
        void SaveReceiptHeaders(Principal p, List<ReceiptHeaderDto> receiptHeaders);
        #endregion


        #region ReceiptLine
        /// <summary>
        /// This region also holds the purchase order line save and getter. Both save methods take
        /// the parent id separately from the list of lines.
        /// </summary>
        [TWExport]
        void SaveReceiptLines(Principal p, Guid receiptHeaderId, List<ReceiptLineDto> receiptLines);
        [TWExport]
        void SavePurchaseOrderLines(Principal p, Guid purchaseOrderId, List<PurchaseOrderLineDto> purchaseOrderLines);
        /// <summary>
        /// Neither getter is exported or has an orgId form. GetPurchaseOrderLine overlaps FindLine
        /// by id but does not declare a nullable return.
        /// </summary>
        ReceiptLineDto GetReceiptLine(Principal p, Guid id);
        PurchaseOrderLineDto GetPurchaseOrderLine(Principal p, Guid id);

        /// <summary>
        /// All three take a Guid named id, so the method chosen, not the type, decides which kind
        /// of id is expected; passing the wrong kind still compiles.
        /// </summary>
        List<ReceiptLineDto> GetReceiptLinesByHeaderId(Principal p, Guid id);
        List<PurchaseOrderLineDto> GetPurchaseOrderLinesByHeaderId(Principal p, Guid id);
        List<ReceiptLineDto> GetReceiptLinesByHeaderPoId(Principal p, Guid id);
        #endregion

        /// <summary>
        /// The parameter is named PONumber, which named-argument callers must match. The result is
        /// a list, so one number can yield several Guids.
        /// </summary>
        List<Guid> GetPurchaseOrdersWaitingForReceiptsByNumber(Principal p, string PONumber);

        /// <summary>
        /// These report-view getters take only a Principal, with no filters and no orgId form, and
        /// are not exported.
        /// </summary>
        List<PurchaseOrderDetailViewDto> GetPurchaseOrderDetailViews(Principal p);

        List<PurchaseOrderSummaryViewDto> GetPurchaseOrderSummaryViews(Principal p);

        List<PurchasesByModelViewDto> GetPurchasesByModelViews(Principal p);

        List<ReceiptsByModelViewDto> GetReceiptsByModelViews(Principal p);

        List<ReceivingTicketDetailViewDto> GetReceivingTicketDetailViews(Principal p);

        List<ReceivingTicketSummaryViewDto> GetReceivingTicketSummaryViews(Principal p);

        List<VendorDiscrepancyReportViewDto> GetVendorDiscrepancyReportViews(Principal p);

        /// <summary>
        /// This is the only member taking an OriginationType; it uses an orgId and has no Principal
        /// form.
        /// </summary>
        List<PurchaseOrderLineDto> GetPurhcaseorderModelData(string orgId, OriginationType origination);
    }
}
