/*
 * Holds a single product feature key for a report template.
 */
namespace GARMEVIO.Enterprise.Models.CustomReports
{
    public class ReportPermissions
    {
        public string ProductFeatureKey { get; set; }
    }
}
