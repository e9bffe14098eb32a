/*
 * Catalog source record with audit fields and delete and publish flags, plus a summary subtype.
 * The subtype's derived counts are computed from the stored totals on every read rather than
 * stored, so all input counts must be set before the derived ones are read.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class CatalogSource
    {
        public Guid CatalogSourceId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Uri CatalogLogoUrl { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsPublished { get; set; }
    }

    /// <summary>
    /// Only the settable counts are inputs; each getter-only count is a subtraction over them.
    /// </summary>
    public class CatalogSourceSummary : CatalogSource
    {
        public int SearchPriority { get; set; }
        public int ModelCount { get; set; }
        public int DownloadedImagesCount { get; set; }
        /// <summary>
        /// Example: a ModelCount of 120 and a DownloadedImagesCount of 90 give 30. There is no
        /// clamping, so a larger download count yields a negative value.
        /// </summary>
        public int NoImagesCount { get => ModelCount - DownloadedImagesCount; }
        public int TotalCategoriesCount { get; set; }
        public int TotalManufacturersCount { get; set; }
        public int CatalogCategoriesCount { get; set; }
        public int CataloglManufacturersCount { get; set; }
        /// <summary>
        /// Total minus the catalog-specific count. For example, 25 total categories with 10 from
        /// this catalog gives 15 global ones, and manufacturers work the same way.
        /// </summary>
        public int GlobalCategoriesCount { get => TotalCategoriesCount - CatalogCategoriesCount; }
        public int GlobalManufacturersCount { get => TotalManufacturersCount - CataloglManufacturersCount; }
        public int ModelsWithoutCategoriesCount { get; set; }
        public int ModelsWithoutManufacturersCount { get; set; }
        public int ModelsWithCategoryCount { get => ModelCount - ModelsWithoutCategoriesCount; }
        public int ModelsWithManufacturersCount { get => ModelCount - ModelsWithoutManufacturersCount; }
        /// <summary>
        /// Chains two derived values. A ModelCount of 100 with a ModelsWithoutCategoriesCount of 10
        /// gives a ModelsWithCategoryCount of 90, and with a ModelsWithCatalogCategoryCount of 60
        /// this yields 30.
        /// </summary>
        public int ModelsWithGlobalCategoryCount { get => ModelsWithCategoryCount - ModelsWithCatalogCategoryCount; }
        public int ModelsWithGlobalManufacturerCount { get => ModelsWithManufacturersCount - ModelsWithCatalogManufacturerCount; }
        public int ModelsWithCatalogCategoryCount { get; set; }
        public int ModelsWithCatalogManufacturerCount { get; set; }
    }
}
