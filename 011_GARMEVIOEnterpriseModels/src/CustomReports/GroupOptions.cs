/*
 * Three switches for grouped output: detail rows, subtotals and a grand total.
 */
namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class GroupOptions
    {
        public bool Details { get; set; }
        public bool Subtotals { get; set; }
        public bool GrandTotal { get; set; }
    }
}
