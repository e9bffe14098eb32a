/*
 * Plain unit-of-measure record with identity, org, code, text, status flags and audit fields; it
 * carries no behavior.
 */
namespace GARMEVIO.Enterprise.Models.Lists
{
    using System;

    public class Uom
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Inactive and Deleted are separate flags, so both can be true at once.
        /// </summary>
        public bool Inactive { get; set; }
        public bool Deleted { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
