/*
 * Builds the two data tables for a count ticket report: one row per ticket and one row per counted
 * line, keyed together by the ticket id in "subreportKey". GetData loads the tickets and their
 * count summaries once. It then fetches every entity the report needs in a single lookup, covering
 * count locations, their supervisors, the root stockpoint and the people who counted. Finally it
 * merges the per-ticket tables that GetTicketData and GetLinesData build.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces.Count;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Orgs.Contracts;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;

namespace GARMEVIO.Enterprise.Data.Count
{
    public class DaCountTicketReport : IDaCountTicketReport
    {
        private readonly ICountRepo _repo;
        private readonly IEntitiesService _entities;
        private readonly IOrgsService _orgs;

        public DaCountTicketReport(ICountRepo repo, IEntitiesService entities, IOrgsService orgs)
        {
            _repo = repo;
            _entities = entities;
            _orgs = orgs;
        }

        /// <summary>
        /// Runs two passes over the tickets: the first caches each ticket's summaries and gathers
        /// counter ids so entities can be fetched in one lookup, and the second builds and merges
        /// the tables from that cache.
        /// </summary>
        public CountTicketReportData GetData(IList<Guid> ticketIds)
        {
            //gather up ticket data
            IList<TicketView> tickets = _repo.GetTickets(ticketIds);

            List<Guid> allCountedByIds = new List<Guid>();
            // Add throws if the repository returns the same ticket id twice, so ticket ids are
            // expected to be unique.
            Dictionary<Guid, List<SummaryViewToProcess>> summaryDictionary = new Dictionary<Guid, List<SummaryViewToProcess>>();
            foreach (TicketView ticket in tickets)
            {
                List<SummaryViewToProcess> summaries = _repo.GetCountSummaries(ticket.Id, null, null, false);
                summaryDictionary.Add(ticket.Id, summaries);
                // Duplicate counter ids are dropped per ticket here and again across tickets when
                // passed to GetTicketEntities.
                allCountedByIds.AddRange(summaries.SelectMany(s => s.CountLines).Select(l => l.CountedById).Distinct());
            }

            //entities
            Dictionary<Guid, EntityDto> entities = GetTicketEntities(tickets, allCountedByIds.Distinct());
            
            //org
            string orgName = _orgs.FindOrgById(UserInfo.OrgId).Name;
            // The root stockpoint is always requested by GetTicketEntities, so this lookup relies
            // on that entity existing for the org.
            EntityDto root = entities[UserInfo.RootStockpointId];
            string orgAddress = new Models.Common.Address(root.Description, root.Address, root.Address2, root.City, root.State, root.Zip).prettyPrint();

            //tables
            DataTable dtTicket = new DataTable();
            DataTable dtTicketLines = new DataTable();
            foreach (TicketView ticket in tickets)
            {
                //get the lines for the ticket
                List<SummaryViewToProcess> ticketSummaries = summaryDictionary[ticket.Id];
                IEnumerable<LineView> ticketLines = ticketSummaries.SelectMany(s => s.CountLines);

                //load up data tables
                dtTicket.Merge(GetTicketData(ticket, ticketLines, entities, orgName, orgAddress));
                dtTicketLines.Merge(GetLinesData(ticketSummaries));
            }

            //final report object
            return new CountTicketReportData()
            {
                Tickets = dtTicket,
                Lines = dtTicketLines
            };
        }

        /// <summary>
        /// Produces one row per count line. The ticket id goes in "subreportKey" so each line can
        /// be matched to its ticket row.
        /// </summary>
        private DataTable GetLinesData(IEnumerable<SummaryViewToProcess> ticketSummaries)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("subreportKey", typeof(string));
            dt.Columns.Add("category", typeof(string));
            dt.Columns.Add("itemNumber", typeof(string));
            dt.Columns.Add("itemType", typeof(string));
            dt.Columns.Add("itemDescription", typeof(string));
            dt.Columns.Add("manufacturer", typeof(string));
            dt.Columns.Add("model", typeof(string));
            dt.Columns.Add("bin", typeof(string));
            dt.Columns.Add("expected", typeof(int));
            dt.Columns.Add("count", typeof(int));
            dt.Columns.Add("delta", typeof(int));

            foreach (SummaryViewToProcess summary in ticketSummaries)
            {
                foreach (LineView line in summary.CountLines)
                {
                    DataRow row = dt.NewRow();
                    row["subreportKey"] = summary.TicketId;
                    row["category"] = line.Category;
                    row["itemNumber"] = line.ItemNumber;
                    row["itemType"] = line.ItemType;
                    row["itemDescription"] = line.ItemDescription;
                    row["manufacturer"] = line.Manufacturer;
                    row["model"] = line.Model;
                    row["bin"] = line.Bin;
                    // Expected, count and delta come from the summary, not the line. For example,
                    // a summary with InStock 10, Total 8 and Variance -2 that has three lines
                    // yields three rows, each showing 10, 8 and -2.
                    row["expected"] = summary.InStock;
                    row["count"] = summary.Total;
                    row["delta"] = summary.Variance;
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// Fetches count locations first, then one more batch with their supervisors, the root
        /// stockpoint and the counters. The result is keyed by entity id.
        /// </summary>
        private Dictionary<Guid, EntityDto> GetTicketEntities(IEnumerable<TicketView> tickets, IEnumerable<Guid> countedByIds)
        {
            List<EntityDto> entities = new List<EntityDto>();
            IEnumerable<Guid> countIds = tickets.Select(t => t.CountLocationId).Distinct();
            entities.AddRange(_entities.GetEntitiesById(UserInfo.OrgId, countIds.ToArray()));

            IEnumerable<Guid> supervisorIds = entities.Where(e => e.SupervisorId.HasValue).Select(e => e.SupervisorId.Value);
            HashSet<Guid> ids = new HashSet<Guid>(supervisorIds);
            ids.Add(UserInfo.RootStockpointId);
            ids.UnionWith(countedByIds);
            // Removing ids already fetched as count locations keeps the second batch from
            // returning entities that ToDictionary would then see twice and reject.
            ids.ExceptWith(countIds);
            entities.AddRange(_entities.GetEntitiesById(UserInfo.OrgId, ids.ToArray()));

            return entities.ToDictionary(e => e.Id);
        }

        /// <summary>
        /// Returns a one-row table for the ticket. The count address is the location number, then
        /// its formatted address, then a contact line when the location has a supervisor.
        /// </summary>
        private DataTable GetTicketData(TicketView ticket, IEnumerable<LineView> lines, Dictionary<Guid, EntityDto> entities, string orgName, string orgAddress)
        {
            //table columns
            DataTable dt = new DataTable();
            dt.Columns.Add("subreportKey", typeof(string));
            dt.Columns.Add("number", typeof(string));
            dt.Columns.Add("status", typeof(string));
            dt.Columns.Add("createdOn", typeof(DateTime));
            dt.Columns.Add("countedBy", typeof(string));
            dt.Columns.Add("summary", typeof(string));
            dt.Columns.Add("orgName", typeof(string));
            dt.Columns.Add("orgAddress", typeof(string));
            dt.Columns.Add("countAddress", typeof(string));

            //row data
            DataRow row = dt.NewRow();
            row["subreportKey"] = ticket.Id;
            row["number"] = ticket.TicketNumber;
            row["status"] = ticket.Status;
            row["createdOn"] = ticket.CreatedOn;
            row["countedBy"] = GetCountedBy(lines, entities);
            row["summary"] = ticket.Summary;
            row["orgName"] = orgName;
            row["orgAddress"] = orgAddress;

            EntityDto entity = entities[ticket.CountLocationId];
            StringBuilder countAddress = new StringBuilder().
                AppendLine(entity.Number).
                AppendLine(new Models.Common.Address(entity.Description, entity.Address, entity.Address2, entity.City, entity.State, entity.Zip).prettyPrint());
            if (entity.SupervisorId.HasValue)
            {
                // The supervisor was fetched by GetTicketEntities from the location's
                // SupervisorId, so the lookup expects that entity to have been returned.
                EntityDto supervisor = entities[entity.SupervisorId.Value];
                countAddress.AppendFormat("Contact: {0} {1}", supervisor.Description, supervisor.Phone);
            }
            row["countAddress"] = countAddress;
            dt.Rows.Add(row);

            return dt;
        }

        /// <summary>
        /// Yields null when the ticket has no lines and "Multiple People" when the lines name more
        /// than one counter. Otherwise it yields that single counter's entity description.
        /// </summary>
        private string GetCountedBy(IEnumerable<LineView> lines, Dictionary<Guid, EntityDto> entities)
        {
            //no lines on ticket
            if (!lines.Any())
                return null;

            //check for different people in lines
            Guid countedById = lines.First().CountedById;
            // For example, lines counted by A, A, B return "Multiple People", while A, A, A return
            // A's description.
            if (lines.Any(l => l.CountedById != countedById))
                return "Multiple People";

            //return person name
            return entities[countedById].Description;
        }
    }
}
