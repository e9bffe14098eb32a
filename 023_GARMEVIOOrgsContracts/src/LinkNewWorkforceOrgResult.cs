/*
 * Result of LinkNewWorkforceOrg, holding the workforce org ID and the admin user ID.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class LinkNewWorkforceOrgResult
    {
        public Guid WorkforceOrgId { get; set; }
        public Guid AdminUserId { get; set; }
    }
}
