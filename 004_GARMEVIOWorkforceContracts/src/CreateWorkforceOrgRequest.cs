/*
 * Carries the data for creating a workforce organization along with its first user: the org and
 * user identifiers, a supervisor id, the org name, an optional expiration, and the user's name and
 * email.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class CreateWorkforceOrgRequest
    {
        public Guid WorkforceOrgId { get; set; }
        public Guid WorkforceUserId { get; set; }
        public Guid FirstLevelSupervisorId { get; set; }
        public string OrgName { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }
}
