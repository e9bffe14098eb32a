/*
 * Carries one vendor record: id and organisation, name and number, address and contact strings,
 * shipping, variance and pricing references, creation and modification audit fields, inactive and
 * deleted flags, and a dictionary of custom fields.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Lists.Contracts
{
    public class VendorDto
    {
        public Guid VendorId { get; set; }
        public string OrgId { get; set; }
        public string VendorNumber { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public string Url { get; set; }
        public string AccountNumber { get; set; }
        public string Contact { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// The shipping method is held as a nullable Guid reference, not as a name or DTO.
        /// </summary>
        public Guid? ShippingMethod { get; set; }
        /// <summary>
        /// The variance percent and pricing plan are nullable, so either may be absent.
        /// </summary>
        public decimal? VariancePercent { get; set; }
        public Guid? PricingPlanId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Inactive and Deleted are separate flags and default to false.
        /// </summary>
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Keys are strings and values are untyped. The property is null until assigned.
        /// </summary>
        public Dictionary<string, object> CustomField { get; set; }
    }
}
