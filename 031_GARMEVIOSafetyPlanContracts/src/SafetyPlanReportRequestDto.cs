/*
 * Carries the input ReportHtml renders: a ReportHeader with logo, title and customer, and
 * ReportTables, each with a TableHeader row and data Rows made of TableCell items holding value,
 * title, style class names, colspan and a line-break flag.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public class SafetyPlanReportRequestDto
    {
        [TwItemInfo]
        public ReportHeader ReportHeader { get; set; }

        [TwItemInfo]
        public List<ReportTable> ReportTables { get; set; }
    }

    public class ReportHeader
    {
        [TwItemInfo]
        public string Logo { get; set; }

        [TwItemInfo]
        public string Title { get; set; }
        [TwItemInfo]
        public string Customer { get; set; }


    }
    public class ReportTable
    {
        [TwItemInfo]
        public TableRow TableHeader { get; set; }

        [TwItemInfo]
        public List<TableRow> Rows { get; set; }
    }
    public class TableRow
    {
        [TwItemInfo]
        public List<TableCell> Cells { get; set; }
    }
    /// <summary>
    /// Which of CellTitle and CellValue are non-empty decides how GetTableRow lays out the cell; a
    /// cell with neither renders nothing.
    /// </summary>
    public class TableCell
    {

        [TwItemInfo]
        public string CellValue { get; set; }
        [TwItemInfo]
        public string CellTitle { get; set; }
        [TwItemInfo]
        public string ReportMethodStyle { get; set; }
        [TwItemInfo]
        public string CellValueStyle { get; set; }
        [TwItemInfo]
        public string CellTitleStyle { get; set; }
        /// <summary>
        /// A string written into the colspan attribute as given, ending up empty when null or
        /// empty.
        /// </summary>
        [TwItemInfo]
        public string Colspan { get; set; }
        [TwItemInfo]
        public bool BreakAfterTitle { get; set; }
    }
}
