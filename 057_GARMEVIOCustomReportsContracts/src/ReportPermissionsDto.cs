/*
 * Holds a product feature key, like ReportTemplate.ProductFeatureKey, for
 * ReportTemplateDto.Permissions.
 */
namespace GARMEVIO.CustomReports.Contracts {
    public class ReportPermissionsDto {
        public string ProductFeatureKey { get; set; }
    }
}
