/*
 * Holds one customer row as plain mutable properties in lower case: contact, address, audit and
 * state fields, with no logic of its own.
 */
using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the Customers table.
    /// </summary>
    public class Customer {
        /// <summary>
        /// customerId stays Guid.Empty until assigned; organizationId is a string, not a Guid.
        /// </summary>
        public Guid customerId { get; set; }
        public string organizationId { get; set; }
        public string customerNumber { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string country { get; set; }
        public string phone { get; set; }
        public string phone2 { get; set; }
        public string customerContact { get; set; }
        public string notes { get; set; }
        public Guid createdById { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public Guid modifiedById { get; set; }
        public string modifiedBy { get; set; }
        public DateTime modifiedOn { get; set; }
        /// <summary>
        /// deleted and inactive are independent booleans that both start false.
        /// </summary>
        public bool deleted { get; set; }
        public bool inactive { get; set; }
    }
}
