/*
 * Switches for grouped output, matching the includeDetails, includeSubtotals and includeGrandTotal
 * arguments of IEngineReportsService.GroupQuery.
 */
namespace GARMEVIO.CustomReports.Contracts {
    /// <summary>
    /// Grouping options
    /// </summary>
    public class GroupOptions {
        public bool Details { get; set; }
        public bool Subtotals { get; set; }
        public bool GrandTotal { get; set; }
    }
}
