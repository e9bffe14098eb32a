/*
 * Category record with audit and soft-delete fields, plus a summary subtype that adds catalog and
 * model counts.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class Category
    {
        public Guid CategoryId { get; set; }
        public Guid? CatalogSourceId { get; set; }
        public string Description { get; set; }
        public Uri GenericImageUrl { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class CategorySummary : Category
    {
        /// <summary>
        /// A category with no CatalogSourceId counts as global, and any set id makes it
        /// catalog-specific.
        /// </summary>
        public bool IsGlobal { get => CatalogSourceId == null; }
        public int CatalogsCount { get; set; }
        public int ModelsCount { get; set; }
    }
}
