/*
 * A flat data record that puts a manufacturer's details (name, id, contact fields, UPC prefix,
 * logo image) next to one product's catalog fields (ids, descriptions, model, UPC, pricing,
 * photo). Because both sets sit in one object, a list of these records can carry manufacturer and
 * product data together without separate lookups. It has no behavior, only settable properties,
 * and it is the element type that IDataSourceExportService returns.
 */
using System;

namespace GARMEVIO.Datasource.Contracts
{
    public class DataSourceExport
    {
        public string ManufacturerName { get; set; }
        public Guid ManufacturerId { get; set; }
        public string Phone { get; set; }
        public string UpcPrefix { get; set; }
        public string Fax { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Images are held as raw byte arrays, not as references, so each record carries its own
        /// copy of the image payload.
        /// </summary>
        public byte[] ManufacturerImage { get; set; }
        public Guid CategoryId { get; set; }
        public Guid MasterId { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }
        public string Model { get; set; }
        public string Upc { get; set; }
        public string Specifications { get; set; }
        /// <summary>
        /// Cost, Msrp and their dates are nullable, so an absent price or date can be told apart
        /// from a zero price or a default date.
        /// </summary>
        public decimal? Cost { get; set; }
        public DateTime? CostDate { get; set; }
        public decimal? Msrp { get; set; }
        public DateTime? MsrpDate { get; set; }
        public byte[] Photo { get; set; }
        public string CategoryDescription { get; set; }
        public string ManufacturersPartNumber { get; set; }
    }
}
