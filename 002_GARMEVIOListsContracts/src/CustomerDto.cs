/*
 * Carries one customer between caller and service as plain get/set properties: number, name,
 * contact, address, phones, notes, audit stamps and two state flags, with no logic.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Data carrier for one customer entry, as the customer service returns and saves it.
    /// </summary>
    public class CustomerDto
    {
        /// <summary>
        /// CustomerId is a Guid, not nullable, so an instance nobody has filled carries Guid.Empty
        /// here.
        /// </summary>
        public Guid CustomerId { get; set; }
        public string OrgId { get; set; }
        public string CustomerNumber { get; set; }
        public string Name { get; set; }
        public string CustomerContact { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Notes { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Inactive and Deleted both start false and are independent of each other.
        /// </summary>
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }
    }
}
