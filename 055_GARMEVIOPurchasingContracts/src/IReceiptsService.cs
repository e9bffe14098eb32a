/*
 * Declares receipt operations: creating, saving, listing and searching receipt items against
 * purchase orders and their lines, and inserting receipt headers, lines and notes. Most members
 * take a Principal, though not always first. The two header lookups at the end take an orgId
 * instead.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Purchasing.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Purchasing.Contracts
{
    [TWExport]
    public interface IReceiptsService
    {
        [TWExport]
        void CreateReceiptItems(Principal p, List<ReceiptItemDto> newItems);

        /// <summary>
        /// updatePurchaseOrder is a bool? defaulting to true, so callers can pass true, false or
        /// null; allowEmptyBarcodes defaults to false. Only the list form, SaveReceiptItems, is
        /// exported.
        /// </summary>
        void SaveReceiptItem(Principal p, ReceiptItemDto receiptItem, Guid? receiptHeaderId = null, Guid? existingItemId = null, bool allowEmptyBarcodes = false, bool? updatePurchaseOrder = true);

        [TWExport]
        void SaveReceiptItems(Principal p,
                              List<ReceiptItemDto> receiptItems,
                              Guid? receiptHeaderId = null,
                              bool allowEmptyBarcodes = false);

        List<PurchaseOrderLineModelDto> GetPurchaseOrderLineModels(Principal p, Guid purchaseOrderHeaderId, int page, int pageSize);

        List<ReceiptItemDto> GetNewReceiptItems(Principal p, Guid purchaseOrderId, Guid purchaseOrderLineId, int quantity);

        List<ReceiptItemDto> GetReceiptItems(Principal p, Guid purchaseOrderId, Guid purchaseOrderLineId);

        /// <summary>
        /// This method and several after it put the Guid before the Principal, the reverse of the
        /// order used elsewhere.
        /// </summary>
        Guid GetReceiptId(Guid purchaseOrderId, Principal p);

        List<ReceiptItemDto> SearchReceiptItems(Guid purchaseOrderLineId, string searchText, Principal p);

        Guid NewReceiptHeader(Guid purchaseOrderId, Principal valvoToUser);

        bool WasReceivedByOldDesktop(Guid purchaseOrderLineId, Principal p);

        /// <summary>
        /// The timestamp comes from the caller rather than from the method. notes and number are
        /// optional, and number is a nullable int.
        /// </summary>
        Guid InsertReceiptHeader(Principal p, Guid purchaseOrderId, DateTime now, string notes = null, int? number = null);

        void InsertReceiptLine(Principal p, ReceiptItemDto receiptItem, Guid receiptHeaderId, DateTime now);

        void SaveReceiptNote(Principal principal, Guid receiptHeaderId, string modifiedBy, string note);

        List<ReceiptHeaderDto> GetReceiptHeaderByNumber(string orgId, string receiptNumber);
        List<ReceiptHeaderDto> GetReceiptHeaderByPoId(string orgId, Guid poId);

    }
}
