/*
 * Prints a physical inventory count sheet through a C1Report template, either for a list of count
 * tickets or ad hoc for a set of stock rows. Both entry points follow the same order: create the
 * report, load its data, show or hide the photo and barcode fields, set the grouping band, add a
 * sort group, then open a print preview. Ticket printing adds a logo and merges each ticket's
 * header and line data into two shared tables, the second feeding the line subreport. Ad hoc
 * printing turns each stock row into an inventory key and binds only one main table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C1.C1Report;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using static GARMEVIO.Enterprise.Views.Reporting.ReportOptions.ReportOptionsCountSheet;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    class CountSheetPrinter
    {
        public void Print(IList<Guid> ticketIds, ReportOptionsCountSheet options)
        {
            // The logo is added only on this path, not in PrintAdHoc.
            var report = CreateReport();
            var renderer = new ReportRenderer();
            renderer.AddLogo(report);

            // Data is bound before the field and group settings, which all act on the same report
            // object.
            SetData(report, ticketIds, options);
            SetOptions(report, options.PrintPhotos, options.PrintBarcodes);
            SetGrouping(report, options.Grouping);
            SetSorting(report, options.Sorting);

            new ReportRenderer().PrintPreviewReport(report, "Physical Inventory Count Sheet");
        }

        private C1Report CreateReport()
        {
            return new ReportRenderer().CreateBasicReport("Count_Reports.xml", "rptCountSheet", "Physical Inventory Count Sheet", string.Empty, string.Empty, null);
        }

        private void SetOptions(C1Report report, bool includePhotos, bool includeBarcodes)
        {
            report.Fields["photo"].Visible = includePhotos;
            report.Fields["barcode"].Visible = includeBarcodes;
        }

        /// <summary>
        /// Each call appends a new ascending group after the template's grouping group, so rows are
        /// ordered within each grouping band; an unhandled SortBy value throws.
        /// </summary>
        private void SetSorting(C1Report report, SortBy sortBy)
        {
            switch (sortBy)
            {
                case SortBy.Category: report.Groups.Add("category", "category", SortEnum.Ascending); break;
                case SortBy.ItemDescription: report.Groups.Add("description", "description", SortEnum.Ascending); break;
                case SortBy.LastCountedDate: report.Groups.Add("lastCountedOn", "lastCountedOn", SortEnum.Ascending); break;
                case SortBy.Location: report.Groups.Add("countLocation", "countLocation", SortEnum.Ascending); break;
                // Item number sorting uses the itemNumberPadded column rather than the raw item
                // number.
                case SortBy.ItemNumber: report.Groups.Add("itemNumber", "itemNumberPadded", SortEnum.Ascending); break;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Rewrites the template's first group instead of adding one, so the template must already
        /// define at least one group.
        /// </summary>
        private void SetGrouping(C1Report report, GroupBy groupBy)
        {
            if (groupBy == GroupBy.Category)
            {
                report.Groups[0].GroupBy = "category";
                report.Fields["GroupByDescription"].Text = "Category:";
                report.Fields["groupBy"].Text = "category";
            }
            else if (groupBy == GroupBy.Location)
            {
                // The band breaks on countLocationId while the header shows countLocation, so two
                // locations with the same name still get separate bands.
                report.Groups[0].GroupBy = "countLocationId";
                report.Fields["GroupByDescription"].Text = "Location:";
                report.Fields["groupBy"].Text = "countLocation";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        private void SetData(C1Report report, IList<Guid> ticketIds, ReportOptionsCountSheet options)
        {
            var service = new CountTicketService();
            var mainData = new DataTable();
            var lineData = new DataTable();
            // Any PrintLines value other than Uncounted or Counted leaves both flags false.
            var printUncountedLines = options.PrintLines == LinesCriteria.Uncounted;
            var printCountedLines = options.PrintLines == LinesCriteria.Counted;

            // Every ticket is merged into the same two tables, so an empty ticket list binds empty
            // tables.
            foreach (var ticketId in ticketIds)
            {
                service.MergeCountSheetData(mainData, lineData, ticketId, printUncountedLines, printCountedLines, options.PrintPhotos);
            }

            report.DataSource.Recordset = mainData;
            // Line rows go to the rptCountLines subreport, separate from the main recordset.
            report.Fields["rptCountLines"].Subreport.DataSource.Recordset = lineData;
        }

        public void PrintAdHoc(dsStockCore stockCore, ReportOptionsCountSheet options)
        {
            var report = CreateReport();
            SetAdHocData(report, stockCore, options.PrintPhotos);
            SetOptions(report, options.PrintPhotos, options.PrintBarcodes);
            SetGrouping(report, options.Grouping);
            SetSorting(report, options.Sorting);

            new ReportRenderer().PrintPreviewReport(report, "Physical Inventory Count Sheet");
        }

        /// <summary>
        /// Binds only the main recordset; the line subreport's data source is not set on this path.
        /// </summary>
        private void SetAdHocData(C1Report report, dsStockCore data, bool printPhotos)
        {
            var service = new CountTicketService();

            var mainData = service.GetAdHocCountSheetData(ToList(data), printPhotos);

            report.DataSource.Recordset = mainData;
        }

        private IList<InventoryKey> ToList(dsStockCore data)
        {
            var list = new List<InventoryKey>();

            foreach (dsStockCore.StockCoreRow row in data.StockCore)
            {
                list.Add(ToKey(row));
            }

            return list;
        }

        private InventoryKey ToKey(dsStockCore.StockCoreRow row)
        {
            var key = new InventoryKey();
            key.ItemId = row.itemId;
            key.EntityId = row.entityId;
            // Nullable columns are tested first because reading a null column from a typed DataSet
            // row throws; when null, the key property keeps its default.
            if (!row.IsstatusCodeIdNull()) key.StatusCodeId = row.statusCodeId;
            key.PersonalIssue = row.personalIssue;
            if (!row.IskitIdNull()) key.KitId = row.kitId;
            key.OwnerId = row.ownerId;
            return key;
        }
    }
}
