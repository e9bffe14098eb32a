/*
 * Data contract for one catalog model as returned to callers. It combines descriptive fields with
 * optional linked records: an in-org catalog model, an in-org tracking model, a third-party Model
 * and a list of MasterSubTypeDto.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Fleet.Contracts;

namespace GARMEVIO.Catalog.Contracts
{
    public class CatalogModel
    {
        /// <summary>
        /// Both ids are nullable, so a model may carry either, both or neither.
        /// </summary>
        public Guid? MasterId { get; set; }
        public Guid? CatalogModelId { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// ItemType is a single char here and in InOrgCatalogModel, but a string in
        /// InOrgTrackingModel and ImportModelDto.
        /// </summary>
        public char ItemType { get; set; }
        public string Category { get; set; }
        public string Manufacturer { get; set; }
        public int? ModelYear { get; set; }
        public string Description { get; set; }
        public string ManufacturerDescription { get; set; }
        public string ManufacturerFeatures { get; set; }
        public string ManufacturerSpecification { get; set; }
        public string PhotoUrl { get; set; }
        public int? BrowserViewCount { get; set; }
        public string BrowserViewStockLocation { get; set; }
        public bool InventoryStocked { get; set; }
        public string Upc { get; set; }
        public string CatalogNumber { get; set; }
        public InOrgCatalogModel InOrgModel { get; set; }
        public InOrgTrackingModel InOrgTrackingModel { get; set; }
        public Model ThirdPartyModel { get; set; }
        public bool IsAmazon { get; set; }
        public bool IsTracked { get; set; }
        public List<MasterSubTypeDto> MasterSubTypeDtos { get; set; }
    }
}
