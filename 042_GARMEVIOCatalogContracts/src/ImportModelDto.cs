/*
 * Input for importing one model through ICatalogModelService.ImportModel. It names the category,
 * manufacturer, barcode, unit of measure and sub types.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Fleet.Contracts;

namespace GARMEVIO.Catalog.Contracts
{
    public class ImportModelDto
    {
        public Guid? CatalogModelId { get; set; }
        public string CatalogNumber { get; set; }
        public string ModelName { get; set; }
        public string ModelDescription { get; set; }
        public string ModelUpc { get; set; }
        public int? ModelYear { get; set; }
        /// <summary>
        /// CategoryId is the only Guid here that is not nullable, so it always carries a value.
        /// </summary>
        public Guid CategoryId { get; set; }
        /// <summary>
        /// The manufacturer can be given by id, by name or by both, since both fields are optional.
        /// </summary>
        public Guid? ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string ItemType { get; set; }
        public string ItemNumber { get; set; }
        public string Barcode { get; set; }
        public Guid? UnitOfMeasureId { get; set; }
        public List<MasterSubTypeDto> MasterSubTypeDtos { get; set; }
        public Guid? DescriptionId { get; set; }
    }
}
