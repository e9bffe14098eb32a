using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// The attribute publishes the whole service as a remote endpoint. Methods without their own
    /// attribute also appear on the interface.
    /// </summary>
    [TWExport(requireAuthentication: true)]
    public interface ICountInvService
    {
        /// <summary>
        /// Get a page of Count Tickets using linq expression that can be used to search the database.
        /// </summary>
        /// <param name="countTicketId">A Count Ticket ID to return a specific Count Ticket</param>
        /// <param name="createdById">A Submitted by ID to return a page of Count Tickets submitted by a specific User</param>
        /// <param name="open">True to return Count Tickets that are open, false to return count tickets that are closed</param>
        /// <param name="number">A string to search Count Ticket Numbers</param>
        /// <param name="orgId">The Org to retrieve count tickets from.</param>
        /// <param name="includeDeleted">Conditionally remove deleted count tickets.</param>
        /// <param name="page">The page to return. Defaults to page 1.</param>
        /// <param name="pageSize">The size of the page to return. Defaults to 100, the max.</param>
        /// <returns>A list of Count Tickets.</returns>
        List<CountTicketDto> GetCountTickets(string orgId, bool includeDeleted = false, int page = 1, int pageSize = 100, Guid? countTicketId = null, Guid? createdById = null, bool? open = null, string number = null);

        /// <summary>
        /// A powerful method to search tickets by a number of critera.
        /// </summary>
        /// <param name="orgId">The Org to search.</param>
        /// <param name="ticketIds">List of ticket ids to filter on.</param>
        /// <param name="isOpen">Open or closed tickets.</param>
        /// <param name="locationId">Only tickets created at the location.</param>
        /// <param name="createdAfter">Only tickets created on or after the specified date.</param>
        /// <param name="createdBefore">Only tickets created on or before the specified date.</param>
        /// <param name="ticketNumberLike">Ticket number begins with.</param>
        /// <param name="summaryLike">Summary contains.</param>
        /// <param name="includeDeleted">Conditionally remove deleted count tickets.</param>
        /// <returns>A list of count tickets matching the criteria.</returns>
        [TWExport(requireAuthentication: true)]
        List<CountTicketDto> SearchCountTickets(string orgId, List<Guid> ticketIds = null, bool? isOpen = null, Guid? locationId = null, DateTime? createdAfter = null, DateTime? createdBefore = null, string ticketNumberLike = null, string summaryLike = null, bool includeDeleted = false);

        /// <summary>
        /// Indicates whether the specified count ticket is available in the database.
        /// </summary>
        /// <param name="countTicketId">The ID of the count ticket to locate in the database.</param>
        /// <returns>true if the count ticket is found in the database; otherwise, false.</returns>
        bool CountTicketExists(string orgId, Guid countTicketId);

        /// <summary>
        /// Get a Count Ticket using it's ID that can be used to search the database.
        /// </summary>
        /// <param name="countTicketid"></param>
        /// <param name="orgId"></param>
        /// <returns>A Count Ticket.</returns>
        [TWExport(requireAuthentication: true)]
        CountTicketDto GetCountTicket(string orgId, Guid countTicketid);

        /// <summary>
        /// Gets a specific count ticket domain object.
        /// </summary>
        /// <param name="p">The users principal object.</param>
        /// <param name="countTicketId">The id of the count ticket.</param>
        /// <returns>Count Ticket domain object.</returns>
        [TWExport(requireAuthentication: true)]
        CountTicket GetTicket(Principal p, Guid countTicketId);

        /// <summary>
        /// Get a count of all Count Tickets that match the search given.
        /// </summary>
        /// <param name="orgId">The Org to retrieve count tickets from.</param>
        /// <param name="includeDeleted">Conditionally remove deleted count tickets.</param>
        /// <param name="createdById">A Submitted by ID to return count of Count Tickets submitted by a specific User</param>
        /// <param name="open">True to return count of Count Tickets that are open, false to return count of count tickets that are closed</param>
        /// <returns>A count of Count Tickets.</returns>
        int GetCountTicketsCount(string orgId, bool includeDeleted = false, Guid? createdById = null, bool? open = null);

        /// <summary>
        /// Save an existing Count Ticket with new Count Tickets Counted.
        /// Additionally can create a new ticket by passing NULL as the first parameter.
        /// </summary>
        /// <param name="orgId">The Org Id</param>
        /// <param name="userId">The User Id</param>
        /// <param name="ticket">The Count Ticket to create or update</param>
        /// <param name="toCounts"></param>
        /// <param name="lines"></param>
        void Save(string orgId, Guid userId, CountTicket ticket = null, IEnumerable<ToCount> toCounts = null, IEnumerable<CountLine> lines = null);

        /// <summary>
        /// Save an existing Count Ticket with new Count Tickets Counted.
        /// Additionally can create a new ticket by passing NULL as the first parameter.
        /// </summary>
        /// <param name="orgId">The Org Id</param>
        /// <param name="userId">The User Id</param>
        /// <param name="userDescription">The user's name (first last)</param>
        /// <param name="ticket">The Count Ticket to create or update</param>
        /// <param name="toCountViews">An array of items to track the count of for this Count Ticket.
        /// The existing Inventory Keys will be added/updated from this array.</param>
        /// <param name="lineViews">An array of Counts Tickets Counted to add to the Count Ticket.</param>
        /// <param name="deletedInvKeys">List of Inventory Keys that are target of the delete</param>
        /// <param name="deletedLineIds">The deleted count ticket count line ids</param>
        [TWExport("SaveCountTicketForDesktop", requireAuthentication: true)]
        void Save(string orgId, Guid userId, string userDescription, CountTicket ticket = null, IEnumerable<ToCountViewDto> toCountViews = null, IEnumerable<CountLineViewDto> lineViews = null, IEnumerable<InventoryKey> deletedInvKeys = null, IEnumerable<Guid> deletedLineIds = null);

        /// <summary>
        /// Process an uncounted item by adding a count line to a count ticket. The
        /// Inventory Key must exist on the count ticket to process the uncounted item.
        /// *
        /// This should only be used for individual items AFAICT.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="countTicketId"></param>
        /// <param name="key"></param>
        /// <param name="count"></param>
        void ProcessCount(string orgId, Guid countTicketId, InventoryKey key, int count);

        /// <summary>
        /// Process an uncounted item by adding a count line to a count ticket. The
        /// Inventory Key must exist on the count ticket to process the uncounted item.
        /// *
        /// Must print all labels upon return.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="views">List of count tickets to process containing ticket id, count, and inventory key.</param>
        /// <param name="createdOn"></param>
        [TWExport(requireAuthentication: true)]
        void ProcessCounts(string orgId, List<CountsToProcess> views, DateTime? createdOn);

        /// <summary>
        /// Set the deleted flag on the count ticket to true.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="countTicketId">The id.</param>
        [TWExport(null, true, true, false, false, false, null, new[] { "DeleteCountInventory" })]
        void DeleteTicket(string orgId, Guid countTicketId);

        /// <summary>
        /// Set the deleted flag on the count ticket to true.
        /// </summary>
        /// <param name="p">The principal.</param>
        /// <param name="countTicketIds">List of count ticket ids to delete.</param>
        [TWExport(null, true, true, false, false, false, null, new[] { "DeleteCountInventory" })]
        void DeleteTickets(Principal p, List<Guid> countTicketIds);

        /// <summary>
        /// Deletes a CountTicketCount that was entered in error.
        /// </summary>
        /// <param name="orgId">The Org</param>
        /// <param name="countTicketLineId">The id of the line to delete</param>
        /// <returns>A true/false indicating the success of the operation</returns>
        bool DeleteLine(string orgId, Guid countTicketLineId);

        /// <summary>
        /// Deletes a CountTicketCount based upon the InventoryKey, CountTicketId, and OrgId
        /// This method is intended for use when deleting a row in Review Count Ticket.
        /// </summary>
        /// <param name="orgId">The Org</param>
        /// <param name="countTicketId">The id of the count ticket that this line is on.</param>
        /// <param name="inventoryKeyHash">The inventory key hash</param>
        /// <returns>Number of rows deleted. Should be one, but code is not aware of underlying structures</returns>
        [TWExport(requireAuthentication: true)]
        int DeleteLines(string orgId, Guid countTicketId, string inventoryKeyHash);

        /// <summary>
        /// Create a new Count Ticket.
        /// </summary>
        /// <param name="orgId">The Org Id</param>
        /// <param name="countLocationId">The Location Id the ticket is counting.</param>
        /// <param name="sourceId">The ID of an enum identifing the source of the ticket creation.</param>
        /// <param name="createdById">Created by user Id.</param>
        /// <param name="prepopulateAssignedToId">[Optional] The id of a User, Stockpoint, or Customer to prepopulate based on existing assigned inventory.</param>
        /// <param name="prepopulateTypes">[Optional] The types of assigned inventory to add to the ticket, null for all.</param>
        /// <param name="modifiedById">[Optional] Modified by user Id.</param>
        /// <param name="ticketNumber">[Optional] The ticket number.</param>
        /// <param name="status">[Optional] Open or Closed, defaults to Open.</param>
        /// <param name="createdOn">[Optional] The created on date.</param>
        /// <param name="modifiedOn">[Optional] The modified on date.</param>
        /// <param name="summary">[Optional] The Count Ticket Summary.</param>
        /// <param name="isDeleted">[Optional] If the Count Ticket is deleted.</param>
        /// <param name="id">[Optional] The ID to assign the count ticket.</param>
        /// <param name="closedOn">Optional date of when the ticket was closed</param>
        /// <returns>Returns the count ticket ID.</returns>
        Guid Create(string orgId, Guid countLocationId, byte sourceId, Guid createdById, Guid? prepopulateAssignedToId = null, AssetType? prepopulateTypes = null, Guid? modifiedById = null, string ticketNumber = null, CountTicketStatus status = CountTicketStatus.Open, DateTime? createdOn = null, DateTime? modifiedOn = null, string summary = null, bool isDeleted = false, Guid? id = null, DateTime? closedOn = null);

        /// <summary>
        /// Returns the count that os being displayed. Order doesn't matter.
        /// </summary>
        /// <param name="orgId">The Org to search.</param>
        /// <param name="countTicketId">The ticket Id to search on.</param>
        /// <param name="assetType">The Type to search on. Null to include all types.</param>
        /// <param name="itemId">The Item Id to search for.</param>
        /// <param name="inventoryKeyHash">The Inventory Key Hash to seach on.</param>
        /// <returns>Count of items.</returns>
        int GetCountSummaryViewCount(string orgId, Guid countTicketId, AssetType? assetType = null, Guid? itemId = null, string inventoryKeyHash = null);

        /// <summary>
        /// Gets the "Summary View" for a count ticket.
        /// </summary>
        /// <param name="orgId">The Org to search.</param>
        /// <param name="countTicketId">The ticket to search for.</param>
        /// <param name="page">The page to retrieve.</param>
        /// <param name="pageSize">The page size.</param>
        /// <param name="assetType">The type of inventory to find. Null for all. Additional AssetTypes should be added
        /// here to ensure the right values are being included.</param>
        /// <param name="itemId">An item ID that should only be in this list.</param>
        /// <param name="inventoryKeyHash">An inventory key hash to find.</param>
        /// <param name="includeCountLines">True to include the count lines in the result.</param>
        /// <param name="orderBy">What to order by in the result. If CountLines is included, then sub-results are ordered by created on date.</param>
        /// <param name="sortOrder">What order to sort the result. Defaults to "asc". If CountLines is included, then sub-result sort order is desc.</param>
        /// <param name="includeLastAdjustmentDate">[Optional] true to include CountAdjustments</param>
        /// <param name="includeLostFound">Optional include LF Items.</param>
        /// <returns>A Count Ticket View Dto for the Summary View.</returns>
        [TWExport("GetCountSummaryViewsForTicket", requireAuthentication: true)]
        CountTicketSummaryResultSet GetCountSummaryViews(string orgId, Guid countTicketId, int page, int pageSize, AssetType? assetType = null, Guid? itemId = null, string inventoryKeyHash = null, bool includeCountLines = false, CountSummariesOrderBy orderBy = CountSummariesOrderBy.Category, string sortOrder = "asc", bool includeLastAdjustmentDate = false, bool includeLostFound = true);

        /// <summary>
        /// Generic service method to get a CountTicketSummaryViewDtos.
        /// </summary>
        /// <param name="orgId">The Org to search.</param>
        /// <param name="categoryId">The category to search for.</param>
        /// <param name="locationId">The location to search for.</param>
        /// <param name="assetType">The type of inventory to find. Null for all. Additional AssetTypes should be added
        /// here to ensure the right values are being included.</param>
        /// <param name="page">The page to retrieve.</param>
        /// <param name="pageSize">The page size.</param>
        /// <param name="orderBy">What to order by in the result. If CountLines is included, then sub-results are ordered by created on date.</param>
        /// <param name="sortOrder">What order to sort the result. Defaults to "asc". If CountLines is included, then sub-result sort order is desc.</param>
        /// <param name="excludeProcessed">Optional.</param>
        /// <param name="includeDeletedTickets">Optional.</param>
        /// <param name="includeClosedTickets">Optional.</param>
        /// <param name="includeLostFound">Optional.</param>
        /// <returns></returns>
        [TWExport("GetCountSummaryViewByCategoryAndLocation", requireAuthentication: true)]
        CountTicketSummaryResultSet GetCountSummaryViews(string orgId, Guid? categoryId, Guid? locationId, AssetType? assetType = null, int? page = null, int? pageSize = null, CountSummariesOrderBy orderBy = CountSummariesOrderBy.Category, string sortOrder = "asc", bool excludeProcessed = true, bool includeDeletedTickets = false, bool includeClosedTickets = true, bool includeLostFound = false);

        /// <summary>
        /// Begin an export of CountSummaryViews.
        /// </summary>
        /// <param name="p">The principal.</param>
        /// <param name="categoryId">The category id.</param>
        /// <param name="locationId">The location id.</param>
        /// <param name="assetType">The asset type.</param>
        /// <param name="page">The page.</param>
        /// <param name="pageSize">The page size.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="excludeProcessed">if set to <c>true</c> [exclude processed].</param>
        /// <param name="includeDeletedTickets">if set to <c>true</c> [include deleted tickets].</param>
        /// <param name="includeClosedTickets">if set to <c>true</c> [include closed tickets].</param>
        /// <param name="includeLostFound">if set to <c>true</c> [include lost found].</param>
        /// <returns></returns>
        [TWExport(requireAuthentication: true)]
        Guid BeginGetCountSummaryViews(Principal p, Guid? categoryId, Guid? locationId, AssetType? assetType = null, int? page = null, int? pageSize = null, CountSummariesOrderBy orderBy = CountSummariesOrderBy.Category, string sortOrder = "asc", bool excludeProcessed = true, bool includeDeletedTickets = false, bool includeClosedTickets = true, bool includeLostFound = true);

        /// <summary>
        /// Generic service method to get a list of summary dtos based upon a set of keys.
        /// </summary>
        /// <param name="orgId">The Org to search.</param>
        /// <param name="keys">List of inventory keys to return summaries for.</param>
        /// <param name="includeLastAdjustmentDate">[Optional] true to include CountAdjustments</param>
        /// <returns>A Count Ticket View Dto for the Summary View.</returns>
        [TWExport(requireAuthentication: true)]
        List<CountTicketSummaryViewDto> GetSummaryViews(string orgId, List<InventoryKey> keys, bool includeLastAdjustmentDate = false);

        /// <summary>
        /// Find a count line view by id.
        /// </summary>
        /// <param name="p">The principal object.</param>
        /// <param name="countTicketLineId">The count line id.</param>
        /// <returns>Count Line View.</returns>
        [TWExport(requireAuthentication: true)]
        CountLineViewDto FindLineView(Principal p, Guid countTicketLineId);

        /// <summary>
        /// Find a count line view by id.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="countTicketLineId">The count line id.</param>
        /// <returns>Count Line View.</returns>
        CountLineViewDto FindLineView(string orgId, Guid countTicketLineId);

        /// <summary>
        /// Populate a CountLineViewDto based upon a new count line and inventory key.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="newLine">The new line count.</param>
        /// <param name="invKey">The inventory key that should be on the new line.</param>
        /// <returns>Count Line View.</returns>
        [TWExport(requireAuthentication: true)]
        CountLineViewDto PopulateLineView(string orgId, CountLine newLine, InventoryKey invKey);

        /// <summary>
        /// Gets the server side count for a view based upon input parameters.
        /// </summary>
        /// <param name="orgId">The org id under which to get counts.</param>
        /// <param name="ticketId">The ticket id to search for.</param>
        /// <param name="inventoryKeyHash">The inventory key hearch string (pipe delimited).</param>
        /// <param name="category">The category id.</param>
        /// <param name="type">The type of inventory.</param>
        /// <returns>The count of the records should paging be desired.</returns>
        int GetLineViewCount(string orgId, Guid ticketId, string inventoryKeyHash = null, Guid? category = null, AssetType? type = null);

        /// <summary>
        /// Sorry about the name.  It was originally CountLines, but this collided with the CountedLine table, and was thus renamed.
        /// =====>  Gets all of the Count Lines for a count ticket <=========
        /// </summary>
        /// <param name="orgId">The Org Id.</param>
        /// <param name="page">The page to retrieve.</param>
        /// <param name="pageSize">The page size.</param>
        /// <param name="ticketId">The ticket Id to search.</param>
        /// <param name="countLineId">[Optional] Select only one Count Line on a page.</param>
        /// <param name="inventoryKeyHash">[Optional] Select only the Count Line with this inventory key.</param>
        /// <param name="category">[Optional] Select only Count Lines with this category.</param>
        /// <param name="type">[Optional] Select only Count Lines of this inventory type.</param>
        /// <returns>List of Count Line Views</returns>
        [TWExport(requireAuthentication: true)]
        List<CountLineViewDto> FindLinesView(string orgId, int page, int pageSize, Guid? ticketId = null, Guid? countLineId = null, string inventoryKeyHash = null, Guid? category = null, AssetType? type = null);

        /// <summary>
        /// Find all to count inventory keys by count ticket.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="countTicketId">The ticket id.</param>
        /// <param name="inventoryKeyId">[Optional] The inv key id to find.</param>
        /// <returns>List of to count rows.</returns>
        IEnumerable<ToCount> FindToCount(string orgId, Guid countTicketId, Guid? inventoryKeyId = null);

        /// <summary>
        /// Gets a ToCountView list by CountTicketId.
        /// </summary>
        /// <param name="orgId">The Org Id.</param>
        /// <param name="ticketId">The Count Ticket to retrieve the To Count List for.</param>
        /// <param name="toCountId">[Optional] Select only one ToCount on a page.</param>
        /// <param name="category">[Optional] Select only To Counts with this category.</param>
        /// <param name="type">[Optional] Select only To Counts of this inventory type.</param>
        /// <returns>List of ToCountViews</returns>
        [TWExport(requireAuthentication: true)]
        List<ToCountViewDto> FindToCountView(string orgId, Guid ticketId, Guid? toCountId = null, Guid? category = null, AssetType? type = null);

        /// <summary>
        /// Set the verified flag on all sequences of inventory matching the count ticket and key hash.
        /// *
        /// If verified is false, it will do what it can to not unverify a count when a user has already
        /// verified the count.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="countTicketId">The count ticket id.</param>
        /// <param name="countedById">The user id that verified count.</param>
        /// <param name="countedOn">The date the count was verified.</param>
        /// <param name="inventoryKeyHash">The key hash of the inventory to set verified.</param>
        /// <param name="verified">if set to <c>true</c> then set verified.</param>
        void SetCountItemVerified(string orgId, Guid countTicketId, Guid countedById, DateTime countedOn, string inventoryKeyHash, bool verified);

        /// <summary>
        /// Returns location totals as formatted strings.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<InvntorySummary> InventorySummaryByLocation(Guid entityId, string orgId);
        /// <summary>
        /// The include flag decides whether lost and found entries are kept in the result.
        /// </summary>
        List<CountTicketSummaryViewDto> UniqueLostFound(string orgId, List<CountTicketSummaryViewDto> data, bool include);
        /// <summary>
        /// Filters a list of summary rows already loaded.
        /// </summary>
        List<CountTicketSummaryViewDto> FilterDeletedItems(List<CountTicketSummaryViewDto> data);
    }
}
