/*
 * Manufacturer record with contact fields, UPC prefix, audit stamps and inactive and deleted
 * flags.
 */
using System;
namespace GARMEVIO.Stock.Contracts
{
    public class ManufacturerDto
    {
        public Guid ManufacturerId { get; set; }
        public string ManufacturerNumber { get; set; }
        public string OrganizationId { get; set; }
        public string Name { get; set; }
        public string UpcPrefix { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// The optional data-source id is null when absent, while the audit ids default to
        /// Guid.Empty.
        /// </summary>
        public Guid? DataSourceId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }
    }
}
