/*
 * Options for a catalog import: flags for headers, overwrite, auto-creation and cached images, a
 * callback that returns image bytes, and one ImportColumn for each model, manufacturer or category
 * field the file supplies.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class ImportSettings
    {
        /// <summary>
        /// These booleans are false when unset.
        /// </summary>
        public bool UseHeader { get; set; }
        public bool OverwriteExistingModels { get; set; }
        public bool CreateManufacturerIfNotExists { get; set; }
        public bool CreateCategoryIfNotExists { get; set; }
        public bool UsePreviouslyCachedImages { get; set; }
        public bool IsCatalogLoad { get; set; }
        /// <summary>
        /// Given a string, returns the image bytes. Like every reference property here, it is null
        /// until assigned.
        /// </summary>
        public Func<string, byte[]> GetImageFunc { get; set; }
        public ImportColumn CachedImage { get; set; }
        public ImportColumn ManufacturerName { get; set; }
        public ImportColumn ManufacturerUpcPrefix { get; set; }
        public ImportColumn ManufacturerPhone { get; set; }
        public ImportColumn ManufacturerFax { get; set; }
        public ImportColumn ManufacturerUrl { get; set; }
        public ImportColumn CategoryDescription { get; set; }
        public ImportColumn ModelName { get; set; }
        public ImportColumn ModelRevision { get; set; }
        public ImportColumn ModelManufacturerDescription { get; set; }
        public ImportColumn ModelShortDescription { get; set; }
        public ImportColumn ManufacturersPartNumber { get; set; }
        public ImportColumn ModelUpc { get; set; }
        public ImportColumn ModelSpecifications { get; set; }
        public ImportColumn ModelCost { get; set; }
        public ImportColumn ModelCostDate { get; set; }
        public ImportColumn ModelMsrp { get; set; }
        public ImportColumn ModelMsrpDate { get; set; }
        /// <summary>
        /// An array, unlike the other columns, so several image-link columns can be mapped for one
        /// model.
        /// </summary>
        public ImportColumn[] ModelImageUrl { get; set; }
        public ImportColumn ModelManufacturerFeatures { get; set; }
    }
}
