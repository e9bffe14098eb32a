/*
 * Carries the fields for creating a workforce user in an organization: Guids for the org, the
 * user, the position and the record, contact details, an account integration id and an admin flag.
 */
using System;

namespace GARMEVIO.Workforce.Contracts
{
    public class CreateWorkforceUserRequest
    {
        public Guid WorkforceOrgId { get; set; }
        public Guid WorkforceUserId { get; set; }
        public Guid WorkforcePositionId { get; set; }
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string AccountIntegrationId { get; set; }
        public bool IsAdmin { get; set; }
    }
}
