/*
 * Catalog model record with pricing, image and audit fields, plus a ModelView subtype. The subtype
 * adds catalog, manufacturer and category names and flags, along with three canonical keys for
 * make, model and revision that are recomputed on each read from ManufacturerName, Name and
 * Revision.
 */
using System;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Catalog.Contracts
{
    public class Model
    {
        public Guid ModelId { get; set; }
        public Guid? CatalogSourceId { get; set; }
        public Guid? ManufacturerId { get; set; }
        public Guid? CategoryId { get; set; }
        public string Name { get; set; }
        public string Revision { get; set; }
        public string ManufacturerDescription { get; set; }
        public string ManufacturerFeatures { get; set; }
        public string ShortDescription { get; set; }
        public string ManufacturersPartNumber { get; set; }
        public string Upc { get; set; }
        public string Specifications { get; set; }
        /// <summary>
        /// Cost and Msrp are each paired with a nullable date, so a price can be present without a
        /// date.
        /// </summary>
        public decimal? Cost { get; set; }
        public DateTimeOffset? CostDate { get; set; }
        public decimal? Msrp { get; set; }
        public DateTimeOffset? MsrpDate { get; set; }
        /// <summary>
        /// Two image links sit here, with LoadAttemptCount and CachedOn beside them.
        /// </summary>
        public Uri CachedImageUrl { get; set; }
        public Uri CatalogImageUrl { get; set; }
        public int LoadAttemptCount { get; set; }
        public DateTimeOffset? CachedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ModelView : Model
    {
        public string CatalogName { get; set; }
        public bool IsCatalogPublished { get; set; }
        public bool IsCatalogDeleted { get; set; }
        public int CatalogSearchPriority { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// These nullable source ids mirror Manufacturer.CatalogSourceId and
        /// Category.CatalogSourceId, where null marks a global entry in the summary types.
        /// </summary>
        public Guid? ManufacturerCatalogSourceId { get; set; }
        public bool IsManufacturerDeleted { get; set; }
        public string CategoryDescription { get; set; }
        public Guid? CategoryCatalogSourceId { get; set; }
        public bool IsCategoryDeleted { get; set; }
        /// <summary>
        /// Calls the FilterAlphanumeric extension and lowercases the result with the invariant
        /// culture, so the key does not vary with the current culture. The ?. yields null whenever
        /// FilterAlphanumeric returns null; the two keys below follow the same steps.
        /// </summary>
        public string MakeCanonical { get => ManufacturerName.FilterAlphanumeric()?.ToLowerInvariant(); }
        public string ModelCanonical { get => Name.FilterAlphanumeric()?.ToLowerInvariant(); }
        public string RevisionCanonical { get => Revision.FilterAlphanumeric()?.ToLowerInvariant(); }
    }
}
