/*
 * Describes one key for listing, with no secret material: its ids, org, and enabled and deleted
 * flags, as GetEmployeeApiKeys returns.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EmployeeApiKeyDto
    {
        public Guid EmployeeApiKeyId { get; set; }
        public string OrgId { get; set; }
        public Guid EmployeeId { get; set; }
        public bool Enabled { get; set; }
        public bool Deleted { get; set; }
    }
}
