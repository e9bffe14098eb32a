/*
 * Builds the two DataTables that a count-sheet report binds to: one summary row per inventory
 * summary, and one detail row per recorded count line. GenerateTicketData loads a count ticket and
 * its summaries from CountService, can keep only counted or only uncounted summaries, and fills
 * both tables from that same list. GenerateAdHocData loads summaries for a set of inventory keys
 * with no ticket. Callers read SummaryData and CountDetailData after calling one of these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.Count;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Files.Contracts;

namespace GARMEVIO.Enterprise.Data.Count
{
    public class DACountSheetReport : IdaCountSheetReport
    {
        private readonly CountService _countService;
        private readonly IBlobsService _blobs;

        public DACountSheetReport(CountService countService, IBlobsService blobs)
        {
            _countService = countService;
            _blobs = blobs;
        }

        /// <summary>
        /// Null until a Generate method runs; each run assigns a new table rather than adding rows
        /// to the old one.
        /// </summary>
        public DataTable SummaryData { get; private set; }
        public DataTable CountDetailData { get; private set; }

        /// <summary>
        /// Asking for both counted-only and uncounted-only throws an ArgumentException, since no
        /// summary can be both; asking for neither keeps every summary.
        /// </summary>
        public void GenerateTicketData(Guid countTicketId, bool uncountedOnly, bool countedOnly, bool printPhotos)
        {
            if(countedOnly && uncountedOnly)
            {
                throw new ArgumentException();
            }

            var countSheet = _countService.FindTicket(countTicketId);

            //the summaries below are used to populate reports (count sheets)
            //  at this time, we always include uncounted items.  I did not want to change
            //  existing functionality, but you can see from the code below that it would
            //  be easy to exclude uncounted items.
            var summaries = _countService.GetCountSummaries(countTicketId, null, null, true);

            // With neither flag set this stays the same list object as summaries.
            var summariesToFilter = summaries;

            if(uncountedOnly||countedOnly)
            {
                summariesToFilter = summaries.Where(summary =>
                {
                    // A summary counts as counted when it has at least one count line, and a null
                    // CountLines counts as uncounted; for example, countedOnly keeps a summary
                    // with two lines and drops one with none.
                    var isCounted = summary.CountLines != null && summary.CountLines.Any();
                    return (uncountedOnly && !isCounted) || (countedOnly && isCounted);
                }).ToList();
            }

            // Both tables are built from the same filtered list, so detail rows exist only for
            // summaries that passed the filter.
            SummaryData = GetSummaryData(countSheet, summariesToFilter, printPhotos);
            CountDetailData = GetCountLineDetailData(summariesToFilter);
        }

        public void GenerateAdHocData(IList<InventoryKey> keys, bool printPhotos)
        {
            //since adhoc counts have no headers, get the summaries to process directly
            var summaries = _countService.GetSummaryViewsToProcess(keys, true);

            SummaryData = GetSummaryData(null, summaries, printPhotos);

            // A table with no columns, so after an ad hoc run CountDetailData holds no rows
            // instead of the previous ticket's lines.
            CountDetailData = new DataTable();
        }

        private DataTable GetSummaryData(CountTicket ticket, List<SummaryViewToProcess> summaries, bool printPhotos = false)
        {
            var report = new DataTable();

            //setup a data table to hold the count results.
            report.Columns.Add("subreportKey", typeof(string));
            report.Columns.Add("category", typeof(string));
            report.Columns.Add("itemNumber", typeof(string));
            report.Columns.Add("itemNumberPadded", typeof(string));
            report.Columns.Add("barCode", typeof(string));
            report.Columns.Add("description", typeof(string));
            report.Columns.Add("manuf", typeof(string));
            report.Columns.Add("model", typeof(string));
            report.Columns.Add("bin", typeof(string));
            report.Columns.Add("assignment", typeof(string));
            report.Columns.Add("inStock", typeof(int));
            report.Columns.Add("lastCountedOn", typeof(DateTime));
            report.Columns.Add("photo", typeof(byte[]));
            report.Columns.Add("countLocationId", typeof(Guid));
            report.Columns.Add("countLocation", typeof(string));
            report.Columns.Add("hasCounts", typeof(bool));

            foreach(var summary in summaries)
            {
                var dtSumRow = report.NewRow();

                //an adhoc summary doesn't have a ticket or stockpoint
                if(ticket == null)
                {
                    dtSumRow["countLocationId"] = summary.Key.EntityId;
                    dtSumRow["countLocation"] = summary.Location;
                } else
                {
                    // The key is the ticket id followed by the item id for uniquely tracked
                    // assets, or by the whole inventory key's text otherwise;
                    // GetCountLineDetailData builds its key the same way from each count line, so
                    // the report can match detail rows to their summary.
                    dtSumRow["subreportKey"] = (summary.Asset.Info.IsUniquelyTracked ? ticket.Id + summary.Key.ItemId.ToString() : ticket.Id + summary.Key.ToString());
                    dtSumRow["countLocationId"] = ticket.CountLocationId;  //ticket is CountTicket
                    dtSumRow["countLocation"] = summary.Location;
                }

                // Left as DBNull when the summary has no adjustment date.
                if(summary.LastAdjustmentDate.HasValue)
                {
                    dtSumRow["lastCountedOn"] = summary.LastAdjustmentDate.Value;
                }
                dtSumRow["assignment"] = summary.Assignment;
                dtSumRow["category"] = summary.Category;
                dtSumRow["itemNumber"] = summary.ItemNumber;
                // Right-aligns the trimmed number in 50 characters, so "9" becomes 49 spaces
                // followed by "9" and sorts as text ahead of "10"; a null ItemNumber stays null.
                dtSumRow["itemNumberPadded"] = summary.ItemNumber?.Trim()?.PadLeft(50);
                dtSumRow["barCode"] = summary.Barcode;
                dtSumRow["description"] = summary.ItemDescription;
                dtSumRow["manuf"] = summary.Manufacturer;
                dtSumRow["model"] = summary.Model;
                dtSumRow["bin"] = summary.Bin;
                dtSumRow["inStock"] = summary.InStock;
                dtSumRow["hasCounts"] = summary.CountLines.Any();

                // Photos are fetched with one blob call per row, keyed by the org and the
                // summary's ModelId; when photos are not requested, the column stays DBNull.
                if(printPhotos)
                {                    
                    dtSumRow["photo"] = _blobs.GetBytes(UserInfo.OrgId, summary.ModelId);
                }

                report.Rows.Add(dtSumRow);
            }

            return report;
        }

        /// <summary>
        /// Adds one row per count line, in summary order, and a summary with no lines adds nothing;
        /// location and inStock come from the owning summary, so all lines under one summary share
        /// them.
        /// </summary>
        private static DataTable GetCountLineDetailData(List<SummaryViewToProcess> summaries)
        {            
            var lines = new DataTable();
            lines.Columns.Add("subreportKey", typeof(string));
            lines.Columns.Add("countedBy", typeof(string));
            lines.Columns.Add("countedOn", typeof(DateTime));
            lines.Columns.Add("countedAt", typeof(string));
            lines.Columns.Add("count", typeof(int));
            lines.Columns.Add("note", typeof(string));
            lines.Columns.Add("inStock", typeof(int));

            foreach(var summary in summaries)
            {
                foreach(var cl in summary.CountLines)
                {
                    var countLineRow = lines.NewRow();
                    countLineRow["subreportKey"] = (cl.Asset.Info.IsUniquelyTracked ? cl.CountTicketId + cl.Key.ItemId.ToString() : cl.CountTicketId + cl.Key.ToString());
                    countLineRow["countedBy"] = cl.CountedBy;
                    countLineRow["countedOn"] = cl.CountedOn;
                    countLineRow["countedAt"] = summary.Location;
                    countLineRow["count"] = cl.Count;
                    countLineRow["note"] = cl.Note;
                    countLineRow["inStock"] = summary.InStock;

                    lines.Rows.Add(countLineRow);
                }
            }
            return lines;
        }
    }
}
