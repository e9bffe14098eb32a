/*
 * Result of RunAndReturnHtmlAndRowCount: the rendered HTML with its row count.
 */
namespace GARMEVIO.CustomReports.Contracts {
    public class HtmlAndRowCountInfo {
        public string Html { get; set; }
        public int RowCount { get; set; }
    }
}
