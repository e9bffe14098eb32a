/*
 * Turns each IReceiptsService call into a request to the service named ReceiptsService. Each
 * method appends its arguments under string keys to the content from GetContents, then forwards
 * them with a remote method name. It calls SendRequest when no result is read and SendRequest<T>
 * otherwise. No method checks or transforms its arguments, so nulls, zero quantities or empty
 * lists go to AppendContent unchanged. The class keeps no state beyond ServiceName. All methods
 * except CreateReceiptItems and SaveReceiptItems are marked Obsolete.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Http;
using System;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Inherits all request handling from ApiClientBase; the constructor only fixes ServiceName.
    /// </summary>
    public class ReceiptsServiceRemote : ApiClientBase, IReceiptsService
    {
        #region Constructor

        public ReceiptsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set once for the instance, so every method here uses the same service name.
            ServiceName = "ReceiptsService";
        }

        #endregion

        #region IReceiptsService Members

        /// <summary>
        /// Sends the whole list in one request under "newItems". Unlike SaveReceiptItems, it sends
        /// no receipt header id and no barcode flag.
        /// </summary>
        public void CreateReceiptItems(Principal p, List<ReceiptItemDto> newItems)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "newItems", newItems);
            var remoteMethodName = "CreateReceiptItems";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Both nullable ids and the nullable updatePurchaseOrder flag are appended as they are.
        /// Null is not replaced by a default here. allowEmptyBarcodes is a plain bool and always
        /// carries a value.
        /// </summary>
        [Obsolete]
        public void SaveReceiptItem(Principal p, ReceiptItemDto receiptItem, Guid? receiptHeaderId, Guid? existingItemId, bool allowEmptyBarcodes, bool? updatePurchaseOrder)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "receiptItem", receiptItem);
            AppendContent(content, "receiptHeaderId", receiptHeaderId);
            AppendContent(content, "existingItemId", existingItemId);
            AppendContent(content, "allowEmptyBarcodes", allowEmptyBarcodes);
            AppendContent(content, "updatePurchaseOrder", updatePurchaseOrder);

            var remoteMethodName = "SaveReceiptItem";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Batch form of SaveReceiptItem: one request for the whole list, with one receiptHeaderId
        /// and one allowEmptyBarcodes flag shared by every item. It sends no existingItemId or
        /// updatePurchaseOrder key.
        /// </summary>
        public void SaveReceiptItems(Principal p, List<ReceiptItemDto> receiptItems, Guid? receiptHeaderId, bool allowEmptyBarcodes)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "receiptItems", receiptItems);
            AppendContent(content, "receiptHeaderId", receiptHeaderId);
            AppendContent(content, "allowEmptyBarcodes", allowEmptyBarcodes);
            var remoteMethodName = "SaveReceiptItems";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// page and pageSize are forwarded unchecked, so zero or negative values are not stopped in
        /// this method.
        /// </summary>
        [Obsolete]
        public List<PurchaseOrderLineModelDto> GetPurchaseOrderLineModels(Principal p, Guid purchaseOrderHeaderId, int page, int pageSize)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "purchaseOrderHeaderId", purchaseOrderHeaderId);
            AppendContent(content, "page", page);
            AppendContent(content, "pageSize", pageSize);
            var remoteMethodName = "GetPurchaseOrderLineModels";
            var lines = SendRequest<List<PurchaseOrderLineModelDto>>(remoteMethodName, content);
            return lines;
        }

        /// <summary>
        /// quantity is sent as given, and the returned list is not compared in length with it.
        /// </summary>
        [Obsolete]
        public List<ReceiptItemDto> GetNewReceiptItems(Principal p, Guid purchaseOrderId, Guid purchaseOrderLineId, int quantity)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "purchaseOrderId", purchaseOrderId);
            AppendContent(content, "purchaseOrderLineId", purchaseOrderLineId);
            AppendContent(content, "quantity", quantity);

            var remoteMethodName = "GetNewReceiptItems";
            var result = SendRequest<List<ReceiptItemDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Takes the same two ids as GetNewReceiptItems but no quantity, and calls a different
        /// remote method.
        /// </summary>
        [Obsolete]
        public List<ReceiptItemDto> GetReceiptItems(Principal p, Guid purchaseOrderId, Guid purchaseOrderLineId)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "purchaseOrderId", purchaseOrderId);
            AppendContent(content, "purchaseOrderLineId", purchaseOrderLineId);

            var remoteMethodName = "GetReceiptItems";
            var result = SendRequest<List<ReceiptItemDto>>(remoteMethodName, content);
            return result;
        }


        /// <summary>
        /// purchaseOrderId is appended before p, the reverse of most methods here, but each value
        /// travels under its own key. The result is a non-nullable Guid, so this signature has no
        /// null to report that no receipt exists.
        /// </summary>
        [Obsolete]
        public Guid GetReceiptId(Guid purchaseOrderId, Principal p)
        {
            var content = GetContents();
            AppendContent(content, "purchaseOrderId", purchaseOrderId);
            AppendContent(content, "p", p);

            var remoteMethodName = "GetReceiptId";
            var result = SendRequest<Guid>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// searchText is forwarded with no trimming or null check, and no matching is done locally.
        /// </summary>
        [Obsolete]
        public List<ReceiptItemDto> SearchReceiptItems(Guid purchaseOrderLineId, string searchText, Principal p)
        {
            var content = GetContents();
            AppendContent(content, "purchaseOrderLineId", purchaseOrderLineId);
            AppendContent(content, "searchText", searchText);
            AppendContent(content, "p", p);

            var remoteMethodName = "SearchReceiptItems";
            var result = SendRequest<List<ReceiptItemDto>>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// The principal travels under the key "valvoToUser" rather than "p". The new header's id
        /// comes back as the Guid result.
        /// </summary>
        [Obsolete]
        public Guid NewReceiptHeader(Guid purchaseOrderId, Principal valvoToUser)
        {
            var content = GetContents();
            AppendContent(content, "purchaseOrderId", purchaseOrderId);
            AppendContent(content, "valvoToUser", valvoToUser);

            var remoteMethodName = "NewReceiptHeader";
            var result = SendRequest<Guid>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// Returns the reply read as a plain bool, with no local fallback value.
        /// </summary>
        [Obsolete]
        public bool WasReceivedByOldDesktop(Guid purchaseOrderLineId, Principal p)
        {
            var content = GetContents();
            AppendContent(content, "purchaseOrderLineId", purchaseOrderLineId);
            AppendContent(content, "p", p);

            var remoteMethodName = "WasReceivedByOldDesktop";
            var result = SendRequest<bool>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// The timestamp comes from the caller as now rather than being read here. number is
        /// nullable and is appended even when null. The new header id is the Guid result.
        /// </summary>
        [Obsolete]
        public Guid InsertReceiptHeader(Principal p, Guid purchaseOrderId, DateTime now, string notes, int? number)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "purchaseOrderId", purchaseOrderId);
            AppendContent(content, "now", now);
            AppendContent(content, "notes", notes);
            AppendContent(content, "number", number);

            var remoteMethodName = "InsertReceiptHeader";
            var result = SendRequest<Guid>(remoteMethodName, content);
            return result;
        }

        /// <summary>
        /// receiptHeaderId can come from InsertReceiptHeader or NewReceiptHeader. This method does
        /// not check that the header exists.
        /// </summary>
        [Obsolete]
        public void InsertReceiptLine(Principal p, ReceiptItemDto receiptItem, Guid receiptHeaderId, DateTime now)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            AppendContent(content, "receiptItem", receiptItem);
            AppendContent(content, "receiptHeaderId", receiptHeaderId);
            AppendContent(content, "now", now);

            var remoteMethodName = "InsertReceiptLine";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// Uses the key "principal" rather than "p", and sends modifiedBy as a separate string, not
        /// taken from that principal.
        /// </summary>
        [Obsolete]
        public void SaveReceiptNote(Principal principal, Guid receiptHeaderId, string modifiedBy, string note)
        {
            var content = GetContents();
            AppendContent(content, "principal", principal);
            AppendContent(content, "receiptHeaderId", receiptHeaderId);
            AppendContent(content, "modifiedBy", modifiedBy);
            AppendContent(content, "note", note);

            var remoteMethodName = "SaveReceiptNote";
            SendRequest(remoteMethodName, content);
        }

        /// <summary>
        /// The result is a list, so callers must handle zero, one or several headers for one
        /// receipt number.
        /// </summary>
        [Obsolete]
        public List<ReceiptHeaderDto> GetReceiptHeaderByNumber(string orgId, string receiptNumber)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "receiptNumber", receiptNumber);

            var remoteMethodName = "GetReceiptHeaderByNumber";
            var list = SendRequest<List<ReceiptHeaderDto>>(remoteMethodName, content);
            return list;
        }

        /// <summary>
        /// Looks headers up by purchase order id, with orgId in place of a principal, and returns a
        /// list like the number lookup.
        /// </summary>
        [Obsolete]
        public List<ReceiptHeaderDto> GetReceiptHeaderByPoId(string orgId, Guid poId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "poId", poId);

            var remoteMethodName = "GetReceiptHeaderByPoId";
            var list = SendRequest<List<ReceiptHeaderDto>>(remoteMethodName, content);
            return list;
        }
        #endregion
    }
}
