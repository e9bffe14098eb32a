/*
 * Gives the transfer form of a shipping method: like ShippingMethod, but with a nullable id and
 * audit fields, and OrganizationId in place of OrgId.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public class ShippingMethodDto
    {
        /// <summary>
        /// Mapping to ShippingMethod must rename OrganizationId to OrgId and give any null id or
        /// audit value a concrete one.
        /// </summary>
        public Guid? ShippingMethodId { get; set; }
        public string OrganizationId { get; set; }
        public string ShippingMethodNumber { get; set; }
        public string Description { get; set; }

        public Guid? CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }

        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
