using System;
using System.Collections.Generic;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Http;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// This is a remote implementation of ICountInvService. Every method follows one pattern: it
    /// gathers the arguments into a content set under fixed names, then calls SendRequest with a
    /// remote method name. The names and method strings must match what the server expects.
    /// </summary>
    public class CountInvServiceRemote : ApiClientBase, ICountInvService
    {
        /// <summary>
        /// ServiceName is set after the base constructor runs. Requests built by ApiClientBase go
        /// to "CountInvService" only because of this assignment.
        /// </summary>
        public CountInvServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "CountInvService";
        }

        [Obsolete("This has been made obsolote, please do NOT use this and see the overloaded version.")]
        public List<CountTicketDto> GetCountTickets(string orgId, bool includeDeleted, int page, int pageSize, Guid? countTicketId, Guid? createdById, bool? open, string number)
        {
            // A fresh content set is built for each call, so no parameters are carried over from
            // one request to the next.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "includeDeleted", includeDeleted);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "open", open);
            AppendContent(contents, "number", number);

            var methodName = "GetCountTickets";

            // The typed SendRequest deserializes the server reply into the generic type given. A
            // change to the return type here must match what the server returns.
            return SendRequest<List<CountTicketDto>>(methodName, contents);
        }

        public List<CountTicketDto> SearchCountTickets(string orgId, List<Guid> ticketIds, bool? isOpen, Guid? locationId, DateTime? createdAfter,
            DateTime? createdBefore, string ticketNumberLike, string summaryLike, bool includeDeleted)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The whole list goes to the server as a single content value. A null list is appended
            // as it is and is not checked here.
            AppendContent(contents, "ticketIds", ticketIds);
            AppendContent(contents, "isOpen", isOpen);
            AppendContent(contents, "locationId", locationId);
            AppendContent(contents, "createdAfter", createdAfter);
            AppendContent(contents, "createdBefore", createdBefore);
            AppendContent(contents, "ticketNumberLike", ticketNumberLike);
            AppendContent(contents, "summaryLike", summaryLike);
            AppendContent(contents, "includeDeleted", includeDeleted);

            var methodName = "SearchCountTickets";

            return SendRequest<List<CountTicketDto>>(methodName, contents);
        }

        [Obsolete("This is only here because something, something, desktop.")]
        public bool CountTicketExists(string orgId, Guid countTicketId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);

            var methodName = "CountTicketExists";

            // The existence check is decided by the server, and the boolean comes straight from
            // the reply.
            return SendRequest<bool>(methodName, contents);
        }

        public CountTicketDto GetCountTicket(string orgId, Guid countTicketid)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            // The key is sent exactly as spelled in this string. The content names are the wire
            // contract with the server, so edit them only together with the server side.
            AppendContent(contents, "countTicketid", countTicketid);


            var methodName = "GetCountTicket";

            return SendRequest<CountTicketDto>(methodName, contents);
        }

        public CountTicket GetTicket(Principal p, Guid countTicketId)
        {
            var contents = GetContents();
            // The Principal is sent as content under "p" in place of an orgId. Methods that take a
            // Principal never send "orgId" themselves.
            AppendContent(contents, "p", p);
            AppendContent(contents, "countTicketId", countTicketId);

            var methodName = "GetTicket";

            return SendRequest<CountTicket>(methodName, contents);
        }

        /// <summary>  Gets a count of count tickets. </summary>
        /// <param name="orgId">    Identifier for the organization. </param>
        /// <param name="open">The open.</param>
        /// <returns>  The count tickets count. </returns>
        [Obsolete("Only here for desktop, need some coordination and the link level to un-nail this one.")]
        public int GetCountTicketsCount(string orgId, bool includeDeleted, Guid? createdById, bool? open)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "includeDeleted", includeDeleted);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "open", open);

            var methodName = "GetCountTicketsCount";

            // The count comes from the server and is returned unchanged. The client does no paging
            // maths of its own.
            return SendRequest<int>(methodName, contents);
        }

        /// <summary>   Saves. </summary>
        /// <param name="orgId">   Identifier for the organization. </param>
        /// <param name="userId">  Identifier for the user. </param>
        /// <param name="ticket">  The ticket. </param>
        /// <param name="toCounts">The to counts. </param>
        /// <param name="lines">   The lines. </param>
        [Obsolete("This is here for Test, maybe for Propel as well.")]
        public void Save(string orgId, Guid userId, CountTicket ticket, IEnumerable<ToCount> toCounts, IEnumerable<CountLine> lines)
        {
            // The order of the appends follows the parameter list. Each value is keyed by name, so
            // the order carries no meaning beyond readability.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "ticket", ticket);
            AppendContent(contents, "toCounts", toCounts);
            AppendContent(contents, "lines", lines);

            var methodName = "Save";

            // The untyped SendRequest is used because Save returns nothing. Nothing from the reply
            // reaches the caller.
            SendRequest(methodName, contents);
        }

        /// <summary>   Saves. </summary>
        /// <param name="orgId">            Identifier for the organization. </param>
        /// <param name="userId">           Identifier for the user. </param>
        /// <param name="userDescription">  Description of the user. </param>
        /// <param name="ticket">           The ticket. </param>
        /// <param name="toCountViews">     The to count views. </param>
        /// <param name="lineViews">        The line views. </param>
        /// <param name="deletedInvKeys">   The deleted inventory keys. </param>
        /// <param name="deletedLineIds">   Identifiers of the deleted lines. </param>
        public void Save(string orgId, Guid userId, string userDescription, CountTicket ticket,
            IEnumerable<ToCountViewDto> toCountViews, IEnumerable<CountLineViewDto> lineViews, IEnumerable<InventoryKey> deletedInvKeys, IEnumerable<Guid> deletedLineIds)
        {
            // This desktop save sends the deleted inventory keys and the deleted line ids
            // alongside the views. Removals travel in the same request as the updates.
            var contents = GetContents();

            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "userDescription", userDescription);
            AppendContent(contents, "ticket", ticket);
            AppendContent(contents, "toCountViews", toCountViews);
            AppendContent(contents, "lineViews", lineViews);
            AppendContent(contents, "deletedInvKeys", deletedInvKeys);
            AppendContent(contents, "deletedLineIds", deletedLineIds);

            // This overload travels under the remote method name "SaveCountTicketForDesktop", not
            // "Save", so it never reaches the same server method as the obsolete Save overload
            // above. Renaming either string moves the call to a different server method.
            var methodName = "SaveCountTicketForDesktop";

            SendRequest(methodName, contents);
        }

        /// <summary>   Processes the count. </summary>
        /// <param name="orgId">        Identifier for the organization. </param>
        /// <param name="countTicketId"> Identifier for the count ticket. </param>
        /// <param name="key">          The key. </param>
        /// <param name="count">        Number of. </param>
        [Obsolete]
        public void ProcessCount(string orgId, Guid countTicketId, InventoryKey key, int count)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "key", key);
            AppendContent(contents, "count", count);

            var methodName = "ProcessCount";

            // A single key and count are sent for one ticket. ProcessCounts below sends a batch of
            // CountsToProcess in one call instead.
            SendRequest(methodName, contents);
        }

        public void ProcessCounts(string orgId, List<CountsToProcess> views, DateTime? createdOn)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "views", views);
            // createdOn is nullable and is sent even when it is null. Whatever a null means is
            // decided by the server.
            AppendContent(contents, "createdOn", createdOn);

            var methodName = "ProcessCounts";

            SendRequest(methodName, contents);
        }

        /// <summary>   Deletes the ticket. </summary>
        /// <param name="orgId">        Identifier for the organization. </param>
        /// <param name="countTicketId"> Identifier for the count ticket. </param>
        public void DeleteTicket(string orgId, Guid countTicketId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);

            var methodName = "DeleteTicket";

            SendRequest(methodName, contents);
        }

        /// <summary>   Deletes the Tickets. </summary>
        /// <param name="p">        Principal. </param>
        /// <param name="countTicketIds"> Identifiers for the count ticket. </param>
        public void DeleteTickets(Principal p, List<Guid> countTicketIds)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // All the ids go out in one request rather than one call per ticket.
            AppendContent(contents, "countTicketIds", countTicketIds);

            var methodName = "DeleteTickets";

            SendRequest(methodName, contents);
        }

        /// <summary>   Deletes the line described by orgId. </summary>
        /// <param name="orgId">             Identifier for the organization. </param>
        /// <param name="countTicketLineId"> Identifier for the count ticket line. </param>
        /// <returns>   True if it succeeds, false if it fails. </returns>
        [Obsolete]
        public bool DeleteLine(string orgId, Guid countTicketLineId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketLineId", countTicketLineId);

            var methodName = "DeleteLine";

            // The boolean result is the server's answer, and the client does not check it.
            return SendRequest<bool>(methodName, contents);
        }

        /// <summary>   Deletes the lines described by orgId. </summary>
        /// <param name="orgId">             Identifier for the organisation. </param>
        /// <param name="countTicketId">     Identifier for the count ticket. </param>
        /// <param name="inventoryKeyHash">  The inventory key hash. </param>
        /// <returns>   Count of deleted lines. </returns>
        public int DeleteLines(string orgId, Guid countTicketId, string inventoryKeyHash)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);

            var methodName = "DeleteLines";

            // The number of lines deleted is taken from the server reply. The lines are matched by
            // the ticket id together with the inventory key hash.
            return SendRequest<int>(methodName, contents);
        }

        /// <summary>   Creates. </summary>
        /// <param name="orgId">                      Organization ID. </param>
        /// <param name="countLocationId">            Count Location ID. </param>
        /// <param name="sourceId">                   Source ID. </param>
        /// <param name="createdById">                User ID. </param>
        /// <param name="prepopulateAssignedToId">    Assigned To ID. </param>
        /// <param name="modifiedById">               Modified by ID. </param>
        /// <param name="ticketNumber">               Ticket Number. </param>
        /// <param name="status">                     Status (0 = open, 1 = closed) </param>
        /// <param name="createdOn">                  Created by date. </param>
        /// <param name="modifiedOn">                 Modified Date. </param>
        /// <param name="summary">                    Summary text. </param>
        /// <param name="isDeleted">                  Flag for Deleted items. </param>
        /// <param name="id">                         Identifier for the count ticket. </param>
        /// <param name="closedOn">                   The closed on. </param>
        /// <returns>   A Guid. </returns>
        [Obsolete("This is mainly here for desktop, where we are de-nailing that, yes it must be in this one.")]
        public Guid Create(string orgId, Guid countLocationId, byte sourceId, Guid createdById, Guid? prepopulateAssignedToId, AssetType? prepopulateTypes,
             Guid? modifiedById, string ticketNumber, CountTicketStatus status, DateTime? createdOn, DateTime? modifiedOn,
             string summary, bool isDeleted, Guid? id, DateTime? closedOn)
        {
            // All fifteen arguments are sent, including the optional id. A null id or null dates
            // are passed on as null, and any defaults are applied on the server.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countLocationId", countLocationId);
            AppendContent(contents, "sourceId", sourceId);
            AppendContent(contents, "createdById", createdById);
            AppendContent(contents, "prepopulateAssignedToId", prepopulateAssignedToId);
            AppendContent(contents, "prepopulateTypes", prepopulateTypes);
            AppendContent(contents, "modifiedById", modifiedById);
            AppendContent(contents, "ticketNumber", ticketNumber);
            // The status is sent as the CountTicketStatus enum value. Per the parameter notes, 0
            // means open and 1 means closed.
            AppendContent(contents, "status", status);
            AppendContent(contents, "createdOn", createdOn);
            AppendContent(contents, "modifiedOn", modifiedOn);
            AppendContent(contents, "summary", summary);
            AppendContent(contents, "isDeleted", isDeleted);
            AppendContent(contents, "id", id);
            AppendContent(contents, "closedOn", closedOn);

            var methodName = "Create";

            // The server returns the Guid of the ticket, and it goes back to the caller unchanged.
            return SendRequest<Guid>(methodName, contents);
        }

        /// <summary>Gets the count summary view count.</summary>
        /// <param name="orgId">               The organization id.</param>
        /// <param name="countTicketId">       Identifier for the count ticket.</param>
        /// <param name="assetType">           The asset type.</param>
        /// <param name="itemId">              Identifier for the item.</param>
        /// <param name="inventoryKeyHash">    The inventory key hash.</param>
        /// <returns>The count summary view count.</returns>
        [Obsolete("This was here for desktop.")]
        public int GetCountSummaryViewCount(string orgId, Guid countTicketId, AssetType? assetType, Guid? itemId, string inventoryKeyHash)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);

            var methodName = "GetCountSummaryViewCount";

            // This count uses the same filters as the per-ticket GetCountSummaryViews call, but
            // without the paging and sort arguments.
            return SendRequest<int>(methodName, contents);
        }

        public CountTicketSummaryResultSet GetCountSummaryViews(string orgId, Guid countTicketId, int page, int pageSize, AssetType? assetType,
            Guid? itemId, string inventoryKeyHash, bool includeCountLines, CountSummariesOrderBy orderBy, string sortOrder, bool includeLastAdjustmentDate, bool includeLostFound)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);
            AppendContent(contents, "includeCountLines", includeCountLines);
            // Ordering is set by two values: the orderBy enum and the sortOrder string. Both are
            // passed through without validation.
            AppendContent(contents, "orderBy", orderBy);
            AppendContent(contents, "sortOrder", sortOrder);
            AppendContent(contents, "includeLastAdjustmentDate", includeLastAdjustmentDate);
            AppendContent(contents, "includeLostFound", includeLostFound);

            // This overload for a single ticket goes to "GetCountSummaryViewsForTicket". The
            // category and location overload below goes to a different remote method, so the two
            // must not share a method name string.
            var methodName = "GetCountSummaryViewsForTicket";

            return SendRequest<CountTicketSummaryResultSet>(methodName, contents);
        }

        public CountTicketSummaryResultSet GetCountSummaryViews(string orgId, Guid? categoryId, Guid? locationId, AssetType? assetType,
            int? page, int? pageSize, CountSummariesOrderBy orderBy, string sortOrder, bool excludeProcessed, bool includeDeletedTickets, bool includeClosedTickets, 
            bool includeLostFound)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "categoryId", categoryId);
            AppendContent(contents, "locationId", locationId);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "orderBy", orderBy);
            AppendContent(contents, "sortOrder", sortOrder);
            AppendContent(contents, "excludeProcessed", excludeProcessed);
            AppendContent(contents, "includeDeletedTickets", includeDeletedTickets);
            AppendContent(contents, "includeClosedTickets", includeClosedTickets);
            AppendContent(contents, "includeLostFound", includeLostFound);

            // This is the remote name for the category and location query. Paging here is
            // nullable, unlike the per-ticket overload, and a null page or pageSize is passed on
            // to the server as it is.
            var methodName = "GetCountSummaryViewByCategoryAndLocation";

            return SendRequest<CountTicketSummaryResultSet>(methodName, contents);
        }

        public Guid BeginGetCountSummaryViews(Principal p, Guid? categoryId, Guid? locationId, AssetType? assetType,
            int? page, int? pageSize, CountSummariesOrderBy orderBy, string sortOrder, bool excludeProcessed, 
            bool includeDeletedTickets, bool includeClosedTickets, bool includeLostFound)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "categoryId", categoryId);
            AppendContent(contents, "locationId", locationId);
            AppendContent(contents, "assetType", assetType);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "orderBy", orderBy);
            AppendContent(contents, "sortOrder", sortOrder);
            AppendContent(contents, "excludeProcessed", excludeProcessed);
            AppendContent(contents, "includeDeletedTickets", includeDeletedTickets);
            AppendContent(contents, "includeClosedTickets", includeClosedTickets);
            AppendContent(contents, "includeLostFound", includeLostFound);

            // This returns a Guid rather than the result set. The summary views themselves are not
            // part of this response, only the Guid the server hands back.
            var methodName = "BeginGetCountSummaryViews";

            return SendRequest<Guid>(methodName, contents);
        }

        public List<CountTicketSummaryViewDto> GetSummaryViews(string orgId, List<InventoryKey> keys, bool includeLastAdjustmentDate)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "keys", keys);
            // The keys travel as one list. The reply holds whatever summaries the server finds for
            // them.
            AppendContent(contents, "includeLastAdjustmentDate", includeLastAdjustmentDate);

            var methodName = "GetSummaryViews";

            return SendRequest<List<CountTicketSummaryViewDto>>(methodName, contents);
        }

        public CountLineViewDto FindLineView(Principal p, Guid countTicketLineId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "countTicketLineId", countTicketLineId);

            // Both FindLineView overloads call "FindLineView" on the server. This one identifies
            // the caller by sending the Principal under "p" rather than an organization id.
            var methodName = "FindLineView";
            return SendRequest<CountLineViewDto>(methodName, contents);
        }

        [Obsolete("This is here for desktop.")]
        public CountLineViewDto FindLineView(string orgId, Guid countTicketLineId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketLineId", countTicketLineId);

            // This uses the same remote method name as the Principal overload of FindLineView. The
            // two calls differ only in the parameters they send: this one sends "orgId" and the
            // other sends "p".
            var methodName = "FindLineView";

            return SendRequest<CountLineViewDto>(methodName, contents);
        }

        public CountLineViewDto PopulateLineView(string orgId, CountLine newLine, InventoryKey invKey)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "newLine", newLine);
            AppendContent(contents, "invKey", invKey);

            var methodName = "PopulateLineView";

            // The new line and the inventory key are sent to the server, and the populated view
            // comes back in the reply. The arguments passed in are not changed here.
            return SendRequest<CountLineViewDto>(methodName, contents);
        }

        /// <summary>Gets count of line view instances.</summary>
        /// <param name="orgId">               Identifier for the organization.</param>
        /// <param name="type">                Type.</param>
        /// <param name="inventoryKeyHash">    The inventory key hash.</param>
        /// <returns>  The line view count.</returns>
        [Obsolete("This is here for desktop")]
        public int GetLineViewCount(string orgId, Guid ticketId, string inventoryKeyHash, Guid? category, AssetType? type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ticketId", ticketId);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);
            AppendContent(contents, "category", category);
            AppendContent(contents, "type", type);

            var methodName = "GetLineViewCount";

            // The line view count takes the same ticket, hash, category and type filters as
            // FindLinesView, but without paging.
            return SendRequest<int>(methodName, contents);
        }

        /// <summary>Views the counts for item.</summary>
        /// <param name="orgId">               Identifier for the organization.</param>
        /// <param name="ticketId">            Identifier for the count ticket.</param>
        /// <param name="inventoryKeyHash">The inventory key hash.</param>
        /// <returns>  A list of count line views.</returns>
        public List<CountLineViewDto> FindLinesView(string orgId, int page, int pageSize, Guid? ticketId, Guid? countLineId, string inventoryKeyHash, Guid? category, AssetType? type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "ticketId", ticketId);
            AppendContent(contents, "countLineId", countLineId);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);
            AppendContent(contents, "category", category);
            AppendContent(contents, "type", type);

            var methodName = "FindLinesView";

            // The page and pageSize arguments are sent as given. FindLinesView does no bounds
            // checking on the client.
            return SendRequest<List<CountLineViewDto>>(methodName, contents);
        }

        /// <summary>Finds to count.</summary>
        /// <param name="orgId">               Identifier for the organization.</param>
        /// <param name="countTicketId">       Identifier for the count ticket.</param>
        /// <param name="inventoryKeyId">      Identifier for the inventory key.</param>
        /// <returns>  A list of to count views.</returns>
        [Obsolete("This is here mostly for desktop.")]
        public IEnumerable<ToCount> FindToCount(string orgId, Guid countTicketId, Guid? inventoryKeyId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "inventoryKeyId", inventoryKeyId);

            var methodName = "FindToCount";

            // The reply is deserialized as IEnumerable<ToCount>.
            return SendRequest<IEnumerable<ToCount>>(methodName, contents);
        }

        public List<ToCountViewDto> FindToCountView(string orgId, Guid ticketId, Guid? toCountId, Guid? category, AssetType? type)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ticketId", ticketId);
            AppendContent(contents, "toCountId", toCountId);
            AppendContent(contents, "category", category);
            AppendContent(contents, "type", type);

            var methodName = "FindToCountView";

            // toCountId, category and type are optional filters and are sent as null when they are
            // not given.
            return SendRequest<List<ToCountViewDto>>(methodName, contents);
        }

        /// <summary>Sets count item verified.</summary>
        /// <param name="orgId">               Identifier for the organization.</param>
        /// <param name="countTicketId">       Identifier for the count ticket.</param>
        /// <param name="countedById">         Identifier for the counted by.</param>
        /// <param name="countedOn">           The counted on.</param>
        /// <param name="inventoryKeyHash">    The inventory key hash.</param>
        /// <param name="verified">            The verified.</param>
        [Obsolete]
        public void SetCountItemVerified(string orgId, Guid countTicketId, Guid countedById, DateTime countedOn, string inventoryKeyHash, bool verified)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "countTicketId", countTicketId);
            AppendContent(contents, "countedById", countedById);
            AppendContent(contents, "countedOn", countedOn);
            AppendContent(contents, "inventoryKeyHash", inventoryKeyHash);
            AppendContent(contents, "verified", verified);

            var methodName = "SetCountItemVerified";

            // The verified flag is set on the server for the item matching the hash on that
            // ticket. Nothing comes back from the call.
            SendRequest(methodName, contents);
        }

        /// <summary>   Inventory summary by location. </summary>
        /// <param name="entityId"> Identifier for the entity. </param>
        /// <param name="orgId">    Identifier for the organization. </param>
        /// <returns>   A List of InvntorySummary. </returns>
        public List<InvntorySummary> InventorySummaryByLocation(Guid entityId, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "orgId", orgId);

            var methodName = "InventorySummaryByLocation";

            // Here entityId is appended before orgId, which is the reverse of the other methods.
            // It is harmless, since every value is sent under its own name.
            return SendRequest<List<InvntorySummary>>(methodName, contents);
        }
        
        /// <summary>Calculates unique lost found.</summary>
        /// <param name="data">The data.</param>
        /// <param name="include">True to include which items.</param>
        /// <returns>List of unique lost and found items.</returns>
        [Obsolete("This is here, only cause of desktop")]
        public List<CountTicketSummaryViewDto> UniqueLostFound(string orgId, List<CountTicketSummaryViewDto> data, bool include)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "data", data);
            AppendContent(contents, "include", include);

            var methodName = "UniqueLostFound";

            // The server applies the lost and found filter to the data list sent to it, and
            // returns the resulting list.
            return SendRequest<List<CountTicketSummaryViewDto>>(methodName, contents);
        }

        /// <summary>Filter deleted items.</summary>
        /// <param name="data">The data.</param>
        /// <returns>List of all countTicketSummaryView Dto's.</returns>
        [Obsolete("This is only here for desktop.")]
        public List<CountTicketSummaryViewDto> FilterDeletedItems(List<CountTicketSummaryViewDto> data)
        {
            var contents = GetContents();
            // Only the data list is sent here, with no orgId, so this is the one call that carries
            // no organization or principal.
            AppendContent(contents, "data", data);

            var methodName = "FilterDeletedItems";

            return SendRequest<List<CountTicketSummaryViewDto>>(methodName, contents);
        }
    }
}
