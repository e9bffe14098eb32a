/*
 * Manufacturer record with contact fields, logo link and audit data, plus a summary subtype that
 * adds catalog and model counts.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class Manufacturer
    {
        public Guid ManufacturerId { get; set; }
        public Guid? CatalogSourceId { get; set; }
        public string Name { get; set; }
        public string UpcPrefix { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Url is a plain string, while LogoUrl is a Uri.
        /// </summary>
        public string Url { get; set; }
        public Uri LogoUrl { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
    }

    public class ManufacturerSummary : Manufacturer
    {
        /// <summary>
        /// Same rule as CategorySummary.IsGlobal: global exactly when CatalogSourceId is null.
        /// </summary>
        public bool IsGlobal { get => CatalogSourceId == null; }
        public int CatalogsCount { get; set; }
        public int ModelsCount { get; set; }
    }
}
