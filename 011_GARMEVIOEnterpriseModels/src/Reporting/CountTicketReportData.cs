/*
 * Bundles four DataTables for one report; their column layouts are defined by whatever code fills
 * them, not here.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    using System.Data;

    public class CountTicketReportData
    {
        public DataTable Tickets { get; set; }

        public DataTable Lines { get; set; }

        public DataTable OrgAddress { get; set; }

        public DataTable CountAddress { get; set; }
    }
}
