/*
 * Holds one image-catalog record: the raw make, model and revision next to canonical forms, an
 * image URL from the catalog and a cached URL, audit fields, a deletion flag and an attempt
 * counter.
 */
using System;

namespace GARMEVIO.Datasource.Contracts.ImageCatalog
{
    public class ImageCatalogEntry
    {
        public Guid EntryId { get; set; }
        public Guid SourceId { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Revision { get; set; }
        public string MakeCanonical { get; set; }
        public string ModelCanonical { get; set; }
        public string RevisionCanonical { get; set; }
        public string CatalogImageUrl { get; set; }
        /// <summary>
        /// CachedImageUrl is paired with the nullable CachedOn timestamp.
        /// </summary>
        public string CachedImageUrl { get; set; }
        public DateTimeOffset? CachedOn { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedOn is required, while ModifiedBy and ModifiedOn may be unset.
        /// </summary>
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
        public int AttemptCount { get; set; }
    }
}
