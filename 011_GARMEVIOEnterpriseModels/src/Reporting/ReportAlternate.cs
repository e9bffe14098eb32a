/*
 * Identifies one report alternate by container and name, with a title and a flag that marks the
 * default.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
    public class ReportAlternate
    {
        public string Container { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public bool IsDefaultAlternate { get; set; }
    }
}
