/*
 * An organization's own view of a catalog model. Display strings for manufacturer, class,
 * certification, category and description are each paired with a nullable id, alongside year,
 * meter settings, master number and replacement cost.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class InOrgCatalogModel
    {
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public int? Year { get; set; }
        public string Upc { get; set; }
        public string CatalogNumber { get; set; }
        public string Certification { get; set; }
        public string Class { get; set; }
        public char ItemType { get; set; }
        public string Category { get; set; }
        public string YourDescription { get; set; }
        /// <summary>
        /// MeterInterval is nullable, while MeterRequiredOnTransfer is a plain bool that defaults
        /// to false.
        /// </summary>
        public int? MeterInterval { get; set; }
        public bool MeterRequiredOnTransfer { get; set; }
        public Guid? ManufacturerId { get; set; }
        public Guid? ClassId { get; set; }
        public Guid? CertificationId { get; set; }
        public Guid? CategoryId { get; set; }
        public Guid? YourDescriptionId { get; set; }
        public string MasterNumber { get; set; }
        public decimal? ReplacementCost { get; set; }
    }
}
