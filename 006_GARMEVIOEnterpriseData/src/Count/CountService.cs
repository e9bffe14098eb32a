/*
 * Adapts the enterprise count-ticket repository contract onto a count-inventory service,
 * translating between enterprise models and the service's DTOs in both directions. Every service
 * call is scoped by the organization id read from UserInfo, and the saves also pass the user's
 * entity id and description. Reads fetch DTOs and map them through the private Convert overloads
 * into view objects, while writes map enterprise tickets, lines and to-count entries into contract
 * types before calling Save or ProcessCounts. Summary views obtained here can be fed either to
 * ProcessCount or to GetInventoryProjectReport, which flattens them into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.Count;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Count.Contracts;
using GARMEVIO.Entities.Contracts;
using CountTicket = GARMEVIO.Count.Contracts.CountTicket;
using CountTicketEnt = GARMEVIO.Enterprise.Models.Common.CountTicket;
using CountLine = GARMEVIO.Enterprise.Models.Common.CountLine;
using E = GARMEVIO.Enterprise.Models.Common.E;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.Count
{
    /// <summary>
    /// Holds no state beyond the injected services, so each call reads UserInfo afresh and acts for
    /// whichever organization and user it describes at that moment.
    /// </summary>
    public class CountService : ICountRepo
    {
        /// <summary>
        /// Every public method except CreateTicket delegates its work to this service.
        /// </summary>
        private readonly ICountInvService _count;
        private readonly IEntitiesService _entities;

        public CountService(ICountInvService count, IEntitiesService entities)
        {
            _count = count;
            _entities = entities;
        }

        public bool ContainsTicket(Guid countTicketId)
        {
            // The lookup is limited to the current organization, so an id that exists only in
            // another organization reports false.
            return _count.CountTicketExists(UserInfo.OrgId, countTicketId);
        }

        public CountTicketEnt CreateTicket()
        {
            // Builds the ticket in memory only, with a new Guid, local creation time and Open
            // status; nothing reaches the service until Save is called with it.
            return new CountTicketEnt()
                {
                    CreatedOn = DateTime.Now,
                    Id = Guid.NewGuid(),
                    Status = E.CountTicketStatus.Open
                };
        }

        public void Delete(CountTicketEnt ticket)
        {
            // Only the ticket's Id is sent; the other fields of the passed ticket are ignored.
            _count.DeleteTicket(UserInfo.OrgId, ticket.Id);
        }

        public TicketView FindTicket(Guid countTicketId)
        {
            var result = _count.GetCountTicket(UserInfo.OrgId, countTicketId);
            // Maps the DTO through Convert(CountTicketDto), which casts the numeric StatusId back
            // to the status enum.
            return Convert(result);
        }

        public IList<TicketView> GetTickets(IList<Guid> ticketIds)
        {
            // ToList copies the ids into a new list for the service call, so a null ticketIds
            // throws before any search happens.
            var result = _count.SearchCountTickets(UserInfo.OrgId, ticketIds.ToList());
            return result.Select(Convert).ToList();
        }

        public List<SummaryViewToProcess> GetCountSummaries(Guid countTicketId, int? page = null, int? pageSize = null, bool includeLastAdjustmentDate = false)
        {
            // Missing paging arguments default to page 1 with 10000 rows, so a call with no paging
            // returns at most the first 10000 summaries of the ticket.
            var summaries = _count.GetCountSummaryViews(UserInfo.OrgId, countTicketId, page ?? 1, pageSize ?? 10000, includeLastAdjustmentDate: includeLastAdjustmentDate);
            return summaries.Results.Select(Convert).ToList();
        }

        public List<SummaryViewToProcess> GetCountSummaries(E.AssetKind kind, Guid? categoryId, Guid? locationId, int? page = null, int? pageSize = null, bool includeClosedTickets = true)
        {
            // Unlike the other overload, null page and pageSize are passed through unchanged, and
            // the asset kind is mapped to the stock contract's asset type before the search.
            var summaries = _count.GetCountSummaryViews(UserInfo.OrgId, categoryId, locationId, Convert(kind), page, pageSize, includeClosedTickets: includeClosedTickets);
            return summaries.Results.Select(Convert).ToList();
        }

        public IList<ToCountView> FindToCount(Guid countTicketId)
        {
            var result = _count.FindToCountView(UserInfo.OrgId, countTicketId);
            return result.Select(Convert).ToList();
        }

        public IList<LineView> FindLines(Guid countTicketId)
        {
            // Always asks for page 1 with 10000 lines, so lines beyond the first 10000 of a ticket
            // are not returned.
            var result = _count.FindLinesView(UserInfo.OrgId, 1, 10000, countTicketId);
            return result.Select(Convert).ToList();
        }

        public DataTable GetInventoryProjectReport(IList<SummaryViewToProcess> toProcess)
        {
            // Columns are added by name and read by name below; inStock, counted and delta are
            // typed as int, every other column as string.
            var result = new DataTable();
            result.Columns.Add("category", typeof(string));
            result.Columns.Add("itemNumber", typeof(string));
            result.Columns.Add("description", typeof(string));
            result.Columns.Add("manuf", typeof(string));
            result.Columns.Add("model", typeof(string));
            result.Columns.Add("bin", typeof(string));
            result.Columns.Add("ticketNumber", typeof(string));
            result.Columns.Add("countedOn", typeof(string));
            result.Columns.Add("countedBy", typeof(string));
            result.Columns.Add("countedAt", typeof(string));
            result.Columns.Add("assignment", typeof(string));
            result.Columns.Add("inStock", typeof(int));
            result.Columns.Add("counted", typeof(int));
            result.Columns.Add("delta", typeof(int));
            result.Columns.Add("note", typeof(string));

            foreach (var view in toProcess)
            {
                var row = result.NewRow();
                // One row is produced per summary view, in the order the views are given.
                row["countedAt"] = view.Location;

                // A single count line supplies its own date, counter and note; two or more lines
                // show "(multiple)" in each; with no lines those three columns stay DBNull.
                if (view.CountLines.Count == 1)
                {
                    var line = view.CountLines[0];
                    // The "g" format gives the general short date and short time in the current
                    // culture.
                    row["countedOn"] = line.CountedOn.ToString("g");
                    row["countedBy"] = line.CountedBy;
                    row["note"] = line.Note;

                }
                else if (view.CountLines.Count > 1)
                {
                    row["countedOn"] = "(multiple)";
                    row["countedBy"] = "(multiple)";
                    row["note"] = "(multiple)";
                }

                row["counted"] = view.Total;
                // Delta is counted minus in stock, so a shortfall is negative: Total 8 with
                // InStock 10 gives -2.
                row["delta"] = view.Total - view.InStock;
                row["category"] = view.Category;
                row["itemNumber"] = view.ItemNumber;
                row["description"] = view.ItemDescription;
                // An empty or null manufacturer leaves the cell DBNull rather than writing an
                // empty string; the bin below follows the same rule.
                if (!String.IsNullOrEmpty(view.Manufacturer))
                {
                    row["manuf"] = view.Manufacturer;
                }
                row["model"] = view.Model;
                if (!String.IsNullOrEmpty(view.Bin))
                {
                    row["bin"] = view.Bin;
                }
                row["ticketNumber"] = view.TicketNumber;
                row["assignment"] = view.Assignment;
                row["inStock"] = view.InStock;
            
                result.Rows.Add(row);
            }

            return result;
        }

        public void ProcessCount(List<SummaryViewToProcess> views)
        {
            // Each view becomes one entry carrying its ticket id, its counted total and its key
            // converted to the stock contract form.
            var countsToProcess = new List<CountsToProcess>();
            foreach (var view in views)
            {
                countsToProcess.Add(
                    new CountsToProcess
                        {
                            CountTicketId = view.TicketId,
                            Count = view.Total,
                            Key = InventoryKeyConverter.Convert(view.Key)
                        });
            }

            // All entries go to the service in one call, stamped with the current local time.
            _count.ProcessCounts(UserInfo.OrgId, countsToProcess, DateTime.Now);
        }

        public void SaveLine(CountLine lineToSave)
        {
            // The single line is wrapped in a list because the service's Save takes a collection
            // of lines.
            var linesToSave = new List<CountLineViewDto>
            {
                Convert(lineToSave)
            };
            // Get the count ticket dto because we need it for the count ticket for the save
            var ticketDto = _count.GetCountTicket(UserInfo.OrgId, lineToSave.CountTicketId);
            // Rebuilds the contract ticket from the stored ticket field by field, matching
            // Convert(CountTicketEnt), with SourceId fixed at 0.
            var ticket = new CountTicket
                {
                    Id = ticketDto.Id,
                    ClosedOn = ticketDto.ClosedOn,
                    CountLocationId = ticketDto.LocationId,
                    Summary = ticketDto.Summary,
                    TicketNumber = ticketDto.Number,
                    StatusId = (byte)ticketDto.StatusId,
                    IsDeleted = ticketDto.Deleted,
                    SourceId = 0,
                    CreatedOn = ticketDto.CreatedOn
                };

            // Passing null for the to-count entries and both deletion lists leaves them out of
            // this save, so only the one line and the ticket are sent.
            _count.Save(
                UserInfo.OrgId, UserInfo.EntityId, UserInfo.Description,
                ticket,
                null,
                linesToSave, null, null);
        }

        public IList<TicketView> Search(E.CountTicketStatus? status, Guid? locationId, DateTime? createdAfter, DateTime? createdBefore, string ticketNumberLike, string summaryLike)
        {
            // When no status is given, isClosed stays null and the search applies no status
            // filter.
            bool? isClosed = null;
            if (status != null)
            {
                isClosed = status == E.CountTicketStatus.Open;
            }

            // The null in second position means the search is not restricted to particular ticket
            // ids.
            var result = _count.SearchCountTickets(UserInfo.OrgId, null, isClosed, locationId, createdAfter, createdBefore, ticketNumberLike, summaryLike);
            return result.Select(Convert).ToList();
        }

        public void Save(CountTicketEnt ticket, IList<CountLine> lines, IList<ToCountView> toCount,
                         IEnumerable<InventoryKey> deletedInvKeys, IEnumerable<Guid> deletedLineIds)
        {
            // Each collection is converted with Select, so a null lines, toCount, deletedInvKeys
            // argument throws ArgumentNullException before the service is called; deletedLineIds
            // is passed as given.
            _count.Save(UserInfo.OrgId, UserInfo.EntityId, UserInfo.Description,
                        Convert(ticket),
                        toCount.Select(Convert),
                        lines.Select(Convert),
                        deletedInvKeys.Select(InventoryKeyConverter.Convert), 
                        deletedLineIds);

        }

        public LineView ToLineView(CountLine line)
        {
            // Only the line's Id is used; the view is read back from the service, so the line must
            // already be stored there.
            var result = _count.FindLineView(UserInfo.OrgId, line.Id);
            return Convert(result);
        }

        public LineView PopulateNewLineView(CountLine line)
        {
            // Sends the converted line together with its key converted to the stock contract form
            // and maps the returned DTO into a LineView.
            var result = _count.PopulateLineView(UserInfo.OrgId, Convert(line), InventoryKeyConverter.Convert(line.Key));
            return Convert(result);
        }

        public SummaryView GetSummaryView(InventoryKey key)
        {
            // Requests a single key and takes the first result; when the service returns nothing,
            // null is returned to the caller.
            var result = _count.GetSummaryViews(UserInfo.OrgId, new List<GARMEVIO.Stock.Contracts.InventoryKey> { InventoryKeyConverter.Convert(key) })
                .FirstOrDefault();
            if (result == null)
            {
                return null;
            }

            // Unlike Convert(CountTicketSummaryViewDto), this builds the plain SummaryView, and it
            // renders the personal-issue flag as the strings "Y" or "N".
            return new SummaryView
            {
                Category = result.Category,
                ItemNumber = result.ItemNumber,
                ItemType = result.Type,
                ItemDescription = result.ItemDescription,
                Manufacturer = result.Manufacturer,
                Model = result.Model,
                Bin = result.Bin,
                InStock = result.InStock,
                Total = result.Total,
                Status = result.ItemStatus,
                PI = result.Key.PersonalIssue ? "Y" : "N",
                Owner = result.Owner,
                KitNumber = result.KitNumber,
                Asset = new Asset(InventoryKeyConverter.Convert(result.Key), Convert(result.AssetInfo)),
                Key = InventoryKeyConverter.Convert(result.Key)
            };
        }

        public List<SummaryViewToProcess> GetSummaryViewsToProcess(IList<InventoryKey> keys, bool includeLastAdjustmentDate = false)
        {
            // The flag for the last adjustment date is forwarded so the service can include it in
            // each summary.
            var summaries = _count.GetSummaryViews(UserInfo.OrgId, keys.Select(InventoryKeyConverter.Convert).ToList(), includeLastAdjustmentDate);
            return summaries.Select(Convert).ToList();
        }

        public IList<LineViewToProcess> GetLineViewsToProcess(Guid ticketId, InventoryKey key)
        {
            // The ticket is loaded so that each line can be checked against, and labelled with,
            // the ticket's location.
            var ticket = _count.GetCountTicket(UserInfo.OrgId, ticketId);
            // Fetches at most the first 10000 lines of the ticket and keeps only those whose
            // converted key equals the requested key under ==.
            var lines = _count.FindLinesView(UserInfo.OrgId, 1, 10000, ticketId);
            return lines.Where(line => InventoryKeyConverter.Convert(line.Key) == key).Select(line => Convert(line, ticket)).ToList();
        }

        #region Private Conversions

        /// <summary>
        /// StatusId is cast directly to the status enum, so the stored number must match an enum
        /// value for the status to be meaningful.
        /// </summary>
        private TicketView Convert(CountTicketDto ticket)
        {
            return new TicketView
                {
                    Id = ticket.Id,
                    ClosedOn = ticket.ClosedOn,
                    CountLocationId = ticket.LocationId,
                    Summary = ticket.Summary,
                    TicketNumber = ticket.Number,
                    CreatedOn = ticket.CreatedOn,
                    Status = (E.CountTicketStatus)ticket.StatusId,
                    IsDeleted = ticket.Deleted,
                    Location = ticket.Location
                };
        }

        /// <summary>
        /// The key is converted once and shared by Asset and Key, and each nested count line goes
        /// through Convert(CountLineViewDto).
        /// </summary>
        private SummaryViewToProcess Convert(CountTicketSummaryViewDto dto)
        {
            var key = InventoryKeyConverter.Convert(dto.Key);
            var lines = dto.CountLines.Select(Convert).ToList();
            return new SummaryViewToProcess
                {
                    Category = dto.Category,
                    TicketId = dto.TicketId,
                    TicketNumber = dto.TicketNumber,
                    Location = dto.Location,
                    LocationId = dto.LocationId,
                    ItemNumber = dto.ItemNumber,
                    Barcode = dto.Barcode,
                    ItemDescription = dto.ItemDescription,
                    Assignment = dto.Assignment,
                    Owner = dto.Owner,
                    ItemStatus = dto.ItemStatus,
                    KitNumber = dto.KitNumber,
                    Manufacturer = dto.Manufacturer,
                    ModelId = dto.ModelId,
                    Model = dto.Model,
                    Bin = dto.Bin,
                    InStock = dto.InStock,
                    Total = dto.Total,
                    Type = dto.Type,
                    Asset = new Asset(key, Convert(dto.AssetInfo)),
                    Key = key,
                    CountLines = lines,
                    LastAdjustmentDate = dto.LastAdjustmentDate
                };
        }

        /// <summary>
        /// Builds asset info from the item type alone, since the to-count DTO carries nothing else
        /// about the asset.
        /// </summary>
        private ToCountView Convert(ToCountViewDto toCount)
        {
            var assetKey = InventoryKeyConverter.Convert(toCount.Key);
            return new ToCountView
            {
                Id = toCount.Id,
                CountTicketId = toCount.TicketId,
                Key = assetKey,
                Asset = new Asset(assetKey, new AssetInfo(toCount.ItemType))
            };
        }

        /// <summary>
        /// Copies the stored count fields and then the descriptive item fields the DTO carries,
        /// building asset info from the item type only.
        /// </summary>
        private LineView Convert(CountLineViewDto dto)
        {
            var key = InventoryKeyConverter.Convert(dto.Key);
            return new LineView
                {
                    Id = dto.Id,
                    CountTicketId = dto.CountTicketId,
                    Key = key,
                    Count = dto.Count,
                    CountedOn = dto.CountedOn,
                    CountedById = dto.CountedById,
                    Note = dto.Note,
                    // Get all the extra properties we are holding on to 
                    Category = dto.Category,
                    ItemNumber = dto.ItemNumber,
                    ItemDescription = dto.ItemDescription,
                    ItemType = dto.ItemType,
                    Manufacturer = dto.Manufacturer,
                    Model = dto.Model,
                    Bin = dto.Bin,
                    CountedBy = dto.CountedBy,
                    Assignment = dto.Assignment,
                    Owner = dto.Owner,
                    KitNumber = dto.KitNumber,
                    Status = dto.Status,
                    Asset = new Asset(key, new AssetInfo(dto.ItemType)),
                };
        }

        /// <summary>
        /// Status is narrowed to a byte for the contract's StatusId, and SourceId is always set to
        /// 0.
        /// </summary>
        private CountTicket Convert(CountTicketEnt ticket)
        {
            return new CountTicket
                {
                    Id = ticket.Id,
                    ClosedOn = ticket.ClosedOn,
                    CountLocationId = ticket.CountLocationId,
                    Summary = ticket.Summary,
                    TicketNumber = ticket.TicketNumber,
                    StatusId = (byte)ticket.Status,
                    IsDeleted = ticket.IsDeleted,
                    SourceId = 0,
                    CreatedOn = ticket.CreatedOn
                };
        }

        /// <summary>
        /// Only identity, key and count fields are sent; descriptive fields such as category or bin
        /// are left unset, and the key uses ConvertToKeyDto rather than Convert.
        /// </summary>
        private CountLineViewDto Convert(CountLine line)
        {
            return new CountLineViewDto
                {
                    Id = line.Id,
                    CountTicketId = line.CountTicketId,
                    Key = InventoryKeyConverter.ConvertToKeyDto(line.Key),
                    Count = line.Count,
                    CountedOn = line.CountedOn,
                    CountedById = line.CountedById,
                    Note = line.Note,
                };
        }

        private ToCountViewDto Convert(ToCountView toCount)
        {
            // Maps back to the DTO with only id, ticket id and key, dropping the asset held on the
            // view.
            return new ToCountViewDto
                {
                    Id = toCount.Id,
                    TicketId = toCount.CountTicketId,
                    Key = InventoryKeyConverter.Convert(toCount.Key)
                };
        }

        private AssetInfo Convert(GARMEVIO.Stock.Contracts.AssetInfo assetInfo)
        {
            // The stock contract's item type is cast straight to the enterprise ItemType enum, so
            // both must share the same numeric values.
            return new AssetInfo((E.ItemType)assetInfo.ItemType);
        }

        private LineViewToProcess Convert(CountLineViewDto line, CountTicketDto ticket)
        {
            // GridInfo flags a line with " Wrong Location..." when the key's entity id differs
            // from the ticket's location and is null otherwise; CountedAt is taken from the ticket
            // rather than the line.
            return new LineViewToProcess
            {
                Id = line.Id,
                CountTicketId = line.CountTicketId,
                Key = InventoryKeyConverter.Convert(line.Key),
                Count = line.Count,
                CountedOn = line.CountedOn,
                CountedById = line.CountedById,
                Note = line.Note,
                GridInfo = ticket.LocationId != line.Key.EntityId ? " Wrong Location..." : null,
                ItemNumber = line.ItemNumber,
                ItemDescription = line.ItemDescription,
                Manufacturer = line.Manufacturer,
                Model = line.Model,
                Bin = line.Bin,
                TicketNumber = line.TicketNumber,
                CountedBy = line.CountedBy,
                CountedAt = ticket.Location,   
                Assignment = line.Assignment
            };
        }

        /// <summary>
        /// Tool maps to Tools and Materials to Materials. Every other kind, including any added
        /// later, falls to AllToolsAndMaterials.
        /// </summary>
        private GARMEVIO.Stock.Contracts.AssetType Convert(E.AssetKind kind)
        {
            switch (kind)
            {
                case E.AssetKind.Tool:
                    return GARMEVIO.Stock.Contracts.AssetType.Tools;
                case E.AssetKind.Materials:
                    return GARMEVIO.Stock.Contracts.AssetType.Materials;
                default:
                    return GARMEVIO.Stock.Contracts.AssetType.AllToolsAndMaterials;
            }
        }

        #endregion
    }
}
