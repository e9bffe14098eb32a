/*
 * Declares the data contract for inventory count tickets: creating, finding, searching, saving and
 * deleting tickets, reading their lines and to-count rows, and building summary rows for count
 * processing and a project report. The summary lists that GetCountSummaries and
 * GetSummaryViewsToProcess return are of type SummaryViewToProcess. ProcessCount and
 * GetInventoryProjectReport take that same type, so results from the first two can be passed
 * straight on. Save takes the ticket with its lines and to-count rows in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.CountInventory;

namespace GARMEVIO.Enterprise.Data.Interfaces.Count
{
    public interface ICountRepo
    {
        bool ContainsTicket(System.Guid countTicketId);
        GARMEVIO.Enterprise.Models.Common.CountTicket CreateTicket();
        void Delete(GARMEVIO.Enterprise.Models.Common.CountTicket ticket);
        GARMEVIO.Enterprise.Models.CountInventory.TicketView FindTicket(System.Guid countTicketId);
        System.Collections.Generic.IList<GARMEVIO.Enterprise.Models.CountInventory.TicketView> GetTickets(System.Collections.Generic.IList<System.Guid> ticketIds);
        /// <summary>
        /// The paging arguments are nullable and default to null. includeLastAdjustmentDate
        /// defaults to false, so a caller that omits it passes false.
        /// </summary>
        System.Collections.Generic.List<GARMEVIO.Enterprise.Models.CountInventory.SummaryViewToProcess> GetCountSummaries(System.Guid countTicketId, int? page = default(int?), int? pageSize = default(int?), bool includeLastAdjustmentDate = false);
        /// <summary>
        /// This overload selects by asset kind, with optional category and location filters,
        /// instead of by ticket id. Its includeClosedTickets flag defaults to true, and the
        /// ticket-based overload has no such flag.
        /// </summary>
        System.Collections.Generic.List<GARMEVIO.Enterprise.Models.CountInventory.SummaryViewToProcess> GetCountSummaries(GARMEVIO.Enterprise.Models.Common.E.AssetKind kind, System.Guid? categoryId, System.Guid? locationId, int? page = default(int?), int? pageSize = default(int?), bool includeClosedTickets = true);
        System.Collections.Generic.IList<GARMEVIO.Enterprise.Models.CountInventory.ToCountView> FindToCount(System.Guid countTicketId);
        System.Collections.Generic.IList<GARMEVIO.Enterprise.Models.CountInventory.LineView> FindLines(System.Guid countTicketId);
        DataTable GetInventoryProjectReport(IList<SummaryViewToProcess> toProcess);
        /// <summary>
        /// This takes a concrete List rather than an IList. The List returned by GetCountSummaries
        /// or GetSummaryViewsToProcess fits directly, but an IList from elsewhere must be converted
        /// first.
        /// </summary>
        void ProcessCount(List<SummaryViewToProcess> views);
        void SaveLine(GARMEVIO.Enterprise.Models.Common.CountLine lineToSave);
        IList<GARMEVIO.Enterprise.Models.CountInventory.TicketView> Search(GARMEVIO.Enterprise.Models.Common.E.CountTicketStatus? status, Guid? locationId, DateTime? createdAfter, DateTime? createdBefore, string ticketNumberLike, string summaryLike);
        /// <summary>
        /// Besides the ticket and its current lines and to-count rows, Save also takes separate
        /// collections of removed inventory keys and line ids, so additions and deletions go
        /// through the same call.
        /// </summary>
        void Save(GARMEVIO.Enterprise.Models.Common.CountTicket ticket, IList<GARMEVIO.Enterprise.Models.Common.CountLine> lines, IList<GARMEVIO.Enterprise.Models.CountInventory.ToCountView> toCount, IEnumerable<GARMEVIO.Enterprise.Models.Common.InventoryKey> deletedInvKeys, IEnumerable<System.Guid> deletedLineIds);
        GARMEVIO.Enterprise.Models.CountInventory.LineView ToLineView(GARMEVIO.Enterprise.Models.Common.CountLine line);
        GARMEVIO.Enterprise.Models.CountInventory.LineView PopulateNewLineView(GARMEVIO.Enterprise.Models.Common.CountLine line);
        GARMEVIO.Enterprise.Models.CountInventory.SummaryView GetSummaryView(GARMEVIO.Enterprise.Models.Common.InventoryKey key);
        System.Collections.Generic.List<GARMEVIO.Enterprise.Models.CountInventory.SummaryViewToProcess> GetSummaryViewsToProcess(System.Collections.Generic.IList<GARMEVIO.Enterprise.Models.Common.InventoryKey> keys, bool includeLastAdjustmentDate = false);
        System.Collections.Generic.IList<GARMEVIO.Enterprise.Models.CountInventory.LineViewToProcess> GetLineViewsToProcess(System.Guid ticketId, GARMEVIO.Enterprise.Models.Common.InventoryKey key);
    }
}
