/*
 * Sends inventory transaction changes and queries for an organization to the remote
 * InventoryTransactionService, mapping each interface call to one request. Every method gets new
 * contents from GetContents, appends its arguments under literal string keys, and passes the
 * remote method name with true to SendRequest. Methods that return data call SendRequest<T> with
 * their own return type. Most requests carry orgId first, but UpdateInventoryAdjustments sends
 * only a DataTable, through AppendDataTable instead of AppendContent. Nullable arguments such as
 * createdOn are handed to AppendContent unchanged, with no default filled in here.
 */
using Ninject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.CoreApi.Client
{
    public class InventoryTransactionServiceRemote : ApiClientBase, IInventoryTransactionService
    {
        public InventoryTransactionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set once after the base constructor runs, before any request method can be called on
            // the instance.
            ServiceName = "InventoryTransactionService";
        }

        [Obsolete]
        public void ChangeOwner(string orgId, InventoryKey from, int quantity, Guid newOwnerId, DateTime? createdOn)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "from", from);
            // quantity is appended as given; this method does no range check, so zero or negative
            // values are passed through as well.
            AppendContent(contents, "quantity", quantity);
            AppendContent(contents, "newOwnerId", newOwnerId);
            // createdOn may be null and is passed on as is; no current time is substituted here.
            AppendContent(contents, "createdOn", createdOn);
            string method = "ChangeOwner";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public void ChangeStatus(string orgId, InventoryKey from, int quantity, Guid? newStatusCodeId, DateTime? createdOn)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "from", from);
            AppendContent(contents, "quantity", quantity);
            // newStatusCodeId is nullable and goes to AppendContent without a null check, so
            // clearing a status is expressed by passing null.
            AppendContent(contents, "newStatusCodeId", newStatusCodeId);
            AppendContent(contents, "createdOn", createdOn);
            string method = "ChangeStatus";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public void ToKit(string orgId, Guid kitId, InventoryKey from, int quantity, DateTime? createdOn)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // ToKit appends the kit id before the source key; FromKit below takes no kit id, only
            // the source key and quantity.
            AppendContent(contents, "kitId", kitId);
            AppendContent(contents, "from", from);
            AppendContent(contents, "quantity", quantity);
            AppendContent(contents, "createdOn", createdOn);
            string method = "ToKit";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public void FromKit(string orgId, InventoryKey from, int quantity, DateTime? createdOn)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "from", from);
            AppendContent(contents, "quantity", quantity);
            AppendContent(contents, "createdOn", createdOn);
            string method = "FromKit";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public bool Contains(string orgId, Guid transactionId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string method = "Contains";
            // The bool comes straight from SendRequest<bool>; there is no local validation of
            // transactionId.
            bool response = SendRequest<bool>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<InvTransaction> GetByTransactionId(string orgId, Guid transactionId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string method = "GetByTransactionId";
            List<InvTransaction> response = SendRequest<List<InvTransaction>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public DateTime? GetCreatedOn(string orgId, Guid transactionId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionId", transactionId);
            string method = "GetCreatedOn";
            // Typing the request as DateTime? lets a missing date come back as null instead of a
            // default DateTime.
            DateTime? response = SendRequest<DateTime?>(method, contents, true);
            return response;
        }
        [Obsolete]
        public Dictionary<Guid, DateTime?> GetCreatedOn(string orgId, List<Guid> transactionIds)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "transactionIds", transactionIds);
            // This shares the remote name GetCreatedOn with the single-id overload. Only the key
            // transactionIds, versus transactionId, and its list value tell the two requests
            // apart.
            string method = "GetCreatedOn";
            // The result maps each transaction id to a nullable date, so an id can be present with
            // no date.
            Dictionary<Guid, DateTime?> response = SendRequest<Dictionary<Guid, DateTime?>>(method, contents, true);
            return response;
        }
        public void StampTransaction(string orgId, DateTime createdOn, InventoryKey key, int quantity, 
            Guid transactionId, InventoryTransactionType type, Guid transactionRowId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // Unlike the obsolete mutations, createdOn is a non-nullable DateTime here, so a
            // concrete value is always appended.
            AppendContent(contents, "createdOn", createdOn);
            AppendContent(contents, "key", key);
            AppendContent(contents, "quantity", quantity);
            AppendContent(contents, "transactionId", transactionId);
            AppendContent(contents, "type", type);
            // transactionRowId is sent alongside transactionId under its own key; the two are
            // separate arguments and are not derived from each other here.
            AppendContent(contents, "transactionRowId", transactionRowId);
            string method = "StampTransaction";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public bool CheckIfTracked(string orgId, Guid itemId, Guid stockpointId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "stockpointId", stockpointId);
            string method = "CheckIfTracked";
            bool response = SendRequest<bool>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<InvTransaction> GetTransactions(string orgId, List<Guid> invKeyIds, InventoryTransactionType type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "invKeyIds", invKeyIds);
            // The single transaction type filter is appended after the id list; it is not
            // nullable, so a type is always given.
            AppendContent(contents, "type", type);
            string method = "GetTransactions";
            List<InvTransaction> response = SendRequest<List<InvTransaction>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public List<InvAdjTransactionDto> GetLatestCountAdjTransactions(string orgId, List<Guid> invKeyIds)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "invKeyIds", invKeyIds);
            string method = "GetLatestCountAdjTransactions";
            List<InvAdjTransactionDto> response = SendRequest<List<InvAdjTransactionDto>>(method, contents, true);
            return response;
        }
        [Obsolete]
        public int TransactionCount(string orgId, Guid? masterId, Guid? entityId, InventoryTransactionType? transactionType)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // masterId, entityId and transactionType are all nullable. AppendContent is called for
            // each even when it is null, and no filter is applied here.
            AppendContent(contents, "masterId", masterId);
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "transactionType", transactionType);
            string method = "TransactionCount";
            int response = SendRequest<int>(method, contents, true);
            return response;
        }
        public void Restack(string orgId, InventoryKey from, InventoryKey to, int quantity, 
            DateTime? createdOn, InventoryTransactionType type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // Restack sends both a source and a target key plus a type, unlike ChangeOwner and
            // ChangeStatus, which send one key and the new owner or status.
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            AppendContent(contents, "quantity", quantity);
            AppendContent(contents, "createdOn", createdOn);
            AppendContent(contents, "type", type);
            string method = "Restack";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public void StampBalancedTransaction(string orgId, InventoryKey from, InventoryKey to, int quantity, 
            Guid transactionId, InventoryTransactionType type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            AppendContent(contents, "quantity", quantity);
            // This has the same keys as Restack except that a transactionId takes the place of
            // createdOn.
            AppendContent(contents, "transactionId", transactionId);
            AppendContent(contents, "type", type);
            string method = "StampBalancedTransaction";
            SendRequest(method, contents, true);
        }
        public List<TransactionView> GetTransactionViewsByKey(string orgId, InventoryKey key)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // GetTransactionViewsByKey and GetTransactionViewsById return the same view type. They
            // differ only in sending a whole InventoryKey under key or a Guid under id.
            AppendContent(contents, "key", key);
            string method = "GetTransactionViewsByKey";
            List<TransactionView> response = SendRequest<List<TransactionView>>(method, contents, true);
            return response;
        }
        public List<TransactionView> GetTransactionViewsById(string orgId, Guid id)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "id", id);
            string method = "GetTransactionViewsById";
            List<TransactionView> response = SendRequest<List<TransactionView>>(method, contents, true);
            return response;
        }
        public void UpdateInventoryAdjustments(DataTable ds)
        {
            // No orgId is appended; the DataTable is the only content of this request.
            var contents = GetContents();
            // AppendDataTable, not AppendContent, adds the table under the key ds.
            AppendDataTable(contents, "ds", ds);
            string method = "UpdateInventoryAdjustments";
            SendRequest(method, contents, true);
        }
        [Obsolete]
        public List<TransactionHistoryReportView> GetTransactionViewsByStockpoint(string orgId, 
            Guid id, bool? isPreview, string categoryEquals, string itemNumberEquals, string modelNumberEquals, 
            string assignedToEquals, string transactionTypeEquals, string quantityGreaterThan, 
            string QuantityLessThan)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "id", id);
            AppendContent(contents, "isPreview", isPreview);
            // Each filter is a plain string and is appended even when null or empty; no filter is
            // dropped here.
            AppendContent(contents, "categoryEquals", categoryEquals);
            AppendContent(contents, "itemNumberEquals", itemNumberEquals);
            AppendContent(contents, "modelNumberEquals", modelNumberEquals);
            AppendContent(contents, "assignedToEquals", assignedToEquals);
            AppendContent(contents, "transactionTypeEquals", transactionTypeEquals);
            // Quantity bounds are sent as strings, not numbers, so this method does no parsing or
            // range check on them.
            AppendContent(contents, "quantityGreaterThan", quantityGreaterThan);
            // This key keeps the capital Q of its parameter. The string literal, not the parameter
            // name, sets the key, so renaming the parameter leaves the request unchanged.
            AppendContent(contents, "QuantityLessThan", QuantityLessThan);
            string method = "GetTransactionViewsByStockpoint";
            var response = SendRequest<List<TransactionHistoryReportView>>(method, contents, true);
            return response;
        }
    }
}
