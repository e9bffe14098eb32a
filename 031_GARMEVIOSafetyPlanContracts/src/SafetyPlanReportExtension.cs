/*
 * Builds the HTML of a site safety plan report in three separate pieces: GetReportHeader writes
 * the style block and a logo-and-title header, ReportHtml writes the style block again, an
 * introduction naming the customer and one table per ReportTable, and GetReportFooter returns a
 * fixed footer. ReportHtml turns each table's header row into th cells through GetTableHeader and
 * each data row into td cells through GetTableRow. Values taken from the DTOs are HTML-encoded
 * before insertion; the surrounding markup is literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public static class SafetyPlanReportExtension
    {
        /// <summary>
        /// CSS shared by header and body; header-row and cell-title are the classes GetTableHeader
        /// and GetTableRow fall back to, report-header styles the div GetReportHeader writes, and
        /// other classes can be named through TableCell style fields.
        /// </summary>
        private const string STYLE = @"
            <style>
                table, td, th {
                  border: 1px solid #CCC;
                }

                table {
                  width: 100%;
                  border-collapse: collapse;
                }
                th{
	                background-color:#4D565F;
                }
                .header-row {
                    text-align: left; color: white;
                }
                .cell-title{
                    font-weight:900
                }
                table{
                    margin-top:10px
                }
                td, th{
					padding: 5px
				}
                .gold-border {
                    width: 37%;
                    padding: 5px;
                    border: 1px solid gold;
                }
                #report-header {
                    padding-bottom: 20px;
                }
            </style>";
        /// <summary>
        /// Encodes Logo into the img src and Title into the right-hand span; HtmlEncode returns
        /// null for null input, so a missing logo gives src='' and a missing title an empty span,
        /// while a null data throws.
        /// </summary>
        public static string GetReportHeader(ReportHeader data)
        {
            StringBuilder html = new StringBuilder();
            html.Append(STYLE);
            html.Append($@"
                <div id='report-header'style='height:200px;'>
                    <div style='float:left;width:40%;height:200px;'>
                        <img height='80px' src='{WebUtility.HtmlEncode(data.Logo)}' alt=''/>
                    </div>
                    <div style='float:right;width:20%'>
                        <span style='font-weight:900'>Site Safety Plan</span><br/>
                        <span style='font-weight:900;font-size:12px'>{WebUtility.HtmlEncode(data.Title)}</span>
                    </div>
                </div>");

            return html.ToString();
        }
        /// <summary>
        /// Writes one tr and a th per cell using only Colspan and CellTitle; value and style fields
        /// are ignored. With cells ("Hazard", "2") and ("Notes", "1") and no headerCss, the result
        /// is a header-row tr holding a th with colspan 2 reading Hazard and a th with colspan 1
        /// reading Notes.
        /// </summary>
        private static string GetTableHeader(List<TableCell> headerCells, string headerCss = "")
        {
            StringBuilder header = new StringBuilder();
            header.Append($"<tr style='page-break-inside: avoid' class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(headerCss) ? "header-row" : headerCss))}'>");

            foreach (var cell in headerCells)
            {

                header.AppendLine($"<th colspan='{WebUtility.HtmlEncode(cell.Colspan)}'>{WebUtility.HtmlEncode(cell.CellTitle)}</th>");
            }
            header.Append("</tr>");
            return header.ToString();
        }
        /// <summary>
        /// Chooses one of three layouts per cell: title and value both non-empty give a titled
        /// block, value only gives a bare value span, title only gives the title with a colon. A
        /// cell with neither is dropped, so the row can have fewer td elements than the header has
        /// columns.
        /// </summary>
        private static string GetTableRow(List<TableCell> list, string rowCss = "")
        {
            StringBuilder row = new StringBuilder();
            // rowCss goes into the tag verbatim as attribute text, so a caller passes something
            // like class='x', not a bare class name; ReportHtml passes an empty string.
            row.Append($"<tr style='page-break-inside: avoid' {((string.IsNullOrEmpty(rowCss) ? "" : rowCss))}>");

            foreach (var cell in list)
            {
                if (!string.IsNullOrEmpty(cell.CellTitle) && !string.IsNullOrEmpty(cell.CellValue))
                {
                    // The value is encoded before newlines become br tags, so the inserted tags
                    // survive: "A&B", newline, "C" renders as A&amp;B, a br, then C.
                    // BreakAfterTitle puts the value on the line below the title.
                    row.AppendLine($@"
                        <td colspan='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.Colspan) ? "" : cell.Colspan))}'>
                            <div class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.ReportMethodStyle) ? "" : cell.ReportMethodStyle))}'>
                            <span class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.CellTitleStyle) ? "cell-title" : cell.CellTitleStyle))}'>
                                {WebUtility.HtmlEncode(cell.CellTitle)}:
                            </span>{((cell.BreakAfterTitle ? "<br/>" : ""))}
                            <span class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.CellValueStyle) ? "" : cell.CellValueStyle))}'>
                                {WebUtility.HtmlEncode(cell.CellValue).Replace("\n", "<br/>")}
                            </span>
                            </div>
                        </td>");
                }
                else if (!string.IsNullOrEmpty(cell.CellValue))
                {
                    row.AppendLine($@"
                        <td colspan='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.Colspan) ? "" : cell.Colspan))}'>
                            <span class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.CellValueStyle) ? "" : cell.CellValueStyle))}'>
                                {WebUtility.HtmlEncode(cell.CellValue).Replace("\n", "<br/>")}
                            </span>
                        </td>");
                }
                else if(!string.IsNullOrEmpty(cell.CellTitle))
                {
                    row.AppendLine($@"
                        <td colspan='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.Colspan) ? "" : cell.Colspan))}'>
                            <span class='{WebUtility.HtmlEncode((string.IsNullOrEmpty(cell.CellTitleStyle) ? "cell-title" : cell.CellTitleStyle))}'>
                                {WebUtility.HtmlEncode(cell.CellTitle)}:
                            </span>
                        </td>");
                }
            }
            row.Append("</tr>");
            return row.ToString();
        }


        /// <summary>
        /// Inserts the encoded customer name twice into the fixed introduction, then writes each
        /// ReportTable, in list order, as a header row followed by its data rows. A null
        /// ReportHeader, ReportTables, TableHeader or Rows throws.
        /// </summary>
        public static string ReportHtml(SafetyPlanReportRequestDto request)
        {
            StringBuilder html = new StringBuilder();
            html.Append(STYLE);
            html.Append(@"
                <div style='clear:both;padding-top:10px'>
                    This Site Safety Plan is to be used in conjunction
                    with the company safety and health program/manual, all applicable
                    regulations, and " + WebUtility.HtmlEncode(request.ReportHeader.Customer) + @" Environmental, Health, and
                    Safety Requirements. The template is not all inclusive and
                    contractors are expected to supplement as needed to address
                    regulatory compliance and ensuring the health and safety of their
                    employees while working with " + WebUtility.HtmlEncode(request.ReportHeader.Customer) + @". All employees
                    and Contractors shall review the site safety plan prior to
                    starting work.
                </div>");


            foreach (var table in request.ReportTables)
            {
                html.Append("<table id='page_break_inside_avoid_table'>");
                string thead = GetTableHeader(table.TableHeader.Cells, "");
                html.Append(thead);

                foreach (var row in table.Rows)
                {
                    string re = GetTableRow(row.Cells, "");
                    html.Append(re);

                }
                html.Append("</table>");
            }
            return html.ToString();
        }

        /// <summary>
        /// Takes no input and returns the same three-column footer on every call: a fixed name, the
        /// report title, and page text whose &amp;p; and &amp;P; tokens are written as they stand.
        /// </summary>
        public static string GetReportFooter()
        {
            StringBuilder footer = new StringBuilder();
            footer.Append(@"
            <table class='no-border' style='width: 100%;font-size: 12px; margin-top:40px'>
                <tbody>
                    <tr>
                        <td class='no-border' style='width: 33%'>Northwind Builders</td>
                        <td class='no-border' style='width: 33%;text-align: center;'>
                            Site Safety Plan
                        </td>
                        <td class='no-border' style='width: 33%;text-align: right;'>
                            Page &p; of &P;
                        </td>
                    </tr>
                </tbody>
            </table>");
            return footer.ToString();
        }
    }

  
}
