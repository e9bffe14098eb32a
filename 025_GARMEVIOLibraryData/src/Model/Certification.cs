/*
 * Holds one certification row as plain mutable properties named in lower case, with no logic of
 * its own.
 */
using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the Certifications table.
    /// </summary>
    public class Certification {
        public Guid certificationId { get; set; }
        public string organizationId { get; set; }
        public string certificationNumber { get; set; }
        public string description { get; set; }
        /// <summary>
        /// renewValue is nullable and renewUnitOfTime is a free string, and the two are set on
        /// their own, so a certification may carry no renewal amount.
        /// </summary>
        public int? renewValue { get; set; }
        public string renewUnitOfTime { get; set; }
        public string notes { get; set; }
        public Guid createdById { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public Guid modifiedById { get; set; }
        public string modifiedBy { get; set; }
        public DateTime modifiedOn { get; set; }
        public bool deleted { get; set; }
        public bool inactive { get; set; }
    }
}
