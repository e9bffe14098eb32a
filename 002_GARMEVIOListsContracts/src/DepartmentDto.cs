/*
 * Plain data carrier for a department: organization id, number, description, optional supervisor,
 * phone and fax, audit fields, and separate deleted and inactive flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class DepartmentDto
    {
        public Guid DepartmentId { get; set; }
        public string OrganizationId { get; set; }
        public string DepartmentNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Supervisor holds a Guid, not a name; being nullable, null means no supervisor is set.
        /// </summary>
        public Guid? Supervisor { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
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
