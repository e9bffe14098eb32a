/*
 * Plain data carrier for an employee type: organization id, number, description, audit fields, and
 * separate deleted and inactive flags.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class EmployeeTypeDto
    {
        public Guid EmployeeTypeId { get; set; }
        public string OrgId { get; set; }
        public string EmployeeTypeNumber { get; set; }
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
