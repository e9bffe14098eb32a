/*
 * Full model shape for display and editing. It gathers identity, description and category,
 * manufacturer, pricing with change dates, defaults, metering settings, units, image data, flags
 * and a list of sub-type records. Several facts appear twice in different forms, and the class
 * keeps no link between them.
 */
using System;
using GARMEVIO.Fleet.Contracts;
using System.Collections.Generic;


namespace GARMEVIO.Stock.Contracts

{
    public class ModelDto 
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public Guid DescriptionId { get; set; }
        public string Description { get; set; }
        public Guid CategoryId { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// The item type is held both as a char here and as an int id below, and nothing keeps them
        /// consistent.
        /// </summary>
        public char ItemType { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string Model { get; set; }
        public int? ModelYear { get; set; }
        public string Upc { get; set; }
        public Guid? ManufacturerId { get; set; }
        public string Manufacturer { get; set; }
        public string ManufacturerFeature { get; set; }
        public string CatalogNumber { get; set; }
        public decimal? Msrp { get; set; }
        public decimal? ReplacementCost { get; set; }
        public Guid? DefaultClassId { get; set; }
        public Guid? DefaultCertificationId { get; set; }
        public string ImageName { get; set; }
        public string Certification { get; set; }
        public string Class { get; set; }
        public string ManufacturerDescription { get; set; }
        public string OrgId { get; set; }
        public int ItemTypeId { get; set; }
        public string TrackingMethod { get; set; }
        public int? MeterReadingInterval { get; set; }
        public bool MeterRequiredOnTransfer { get; set; }
        public Guid? VendorId { get; set; }
        public Guid? UnitOfMeasureId { get; set; }
        public string UomDescription { get; set; }
        public bool IsDoNotBill { get; set; }
        public decimal? Cost { get; set; }
        public DateTime? MsrpDate { get; set; }
        public DateTime? CostDate { get; set; }
        public bool IsDeleted { get; set; }

        public bool IsInactive { get; set; }
        public string Specifications { get; set; }                
        public Guid? DataSourceId { get; set; }
        /// <summary>
        /// A Uri, unlike the string image name above, beside a cache flag.
        /// </summary>
        public Uri ImageUrl { get; set; }
        public bool IsCacheImage { get; set; }        
        public DateTime? MsrpLastModifiedOn { get; set; }
        public DateTime? CostLastModifiedOn { get; set; }
        public DateTime? ReplacementCostLastModifiedOn { get; set; }
        /// <summary>
        /// Not initialized, so it is null until set; callers must check it before iterating.
        /// </summary>
        public List<MasterSubTypeDto> MasterSubTypeDtos { get; set; }
        /// <summary>
        /// MasterId is a separate property from Id.
        /// </summary>
        public Guid MasterId { get; set; }
    }
}
