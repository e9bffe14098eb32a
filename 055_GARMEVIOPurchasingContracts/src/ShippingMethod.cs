/*
 * Holds a shipping method as a value type within an organization, with a number, a description,
 * audit fields, and Deleted and Inactive flags.
 */
using System;

namespace GARMEVIO.Purchasing.Contracts
{
    public struct ShippingMethod
    {
        public Guid ShippingMethodId { get; set; }
        public string OrgId { get; set; }
        public string ShippingMethodNumber { get; set; }
        public string Description { get; set; }

        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
