/*
 * Full master record: number, type, category and description ids, manufacturer data, pricing with
 * dates, defaults, units, audit stamps and status flags. Optional values are nullable; the core
 * ids are not.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class MastersEntity
    {
        public Guid MasterId { get; set; }
        public string MasterNumber { get; set; }
        public string OrganizationId { get; set; }
        public string ItemType { get; set; }       
        public Guid DescriptionId { get; set; }
        public Guid CategoryId { get; set; } 
        public Guid? ManufacturerId { get; set; } 
        public string ManufacturerDescription { get; set; }       
        public string ManufacturerPartNumber { get; set; } 
        public string Model { get; set; }
        public string Upc { get; set; } 
        public string Specifications { get; set; } 
        public decimal? Cost { get; set; }
        public DateTime? CostDate { get; set; } 
        public decimal? Msrp { get; set; }
        public DateTime? MsrpDate { get; set; }
        public Guid? DefaultClassId { get; set; } 
        public Guid? DefaultCertificationId { get; set; } 
        public Guid? UomId { get; set; }        
        public Guid CreatedById { get; set; } 
        public string CreatedBy { get; set; }
        /// <summary>
        /// Unlike other audit shapes here, created and modified dates are nullable.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public Guid ModifiedById { get; set; } 
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; } 
        public Guid? DataSourceId { get; set; }
        public Guid? VendorId { get; set; }
        public bool Deleted { get; set; } 
        public bool Inactive { get; set; }
        public bool IsDoNotBill { get; set; } 
        public decimal? ReplacementCost { get; set; }
        public int? ModelYear { get; set; }         
        /// <summary>
        /// An optional byte item-type id held beside the ItemType string. Nothing keeps them
        /// consistent.
        /// </summary>
        public byte? ItemTypeId { get; set; }
    }
}
