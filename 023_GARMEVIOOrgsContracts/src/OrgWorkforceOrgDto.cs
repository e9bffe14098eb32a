/*
 * Pairs an org ID with a single workforce org Guid.
 */
using System;

namespace GARMEVIO.Orgs.Contracts
{
    public class OrgWorkforceOrgDto
    {
        public string OrgId { get; set; }

        public Guid WorkforceOrgId { get; set; }
    }
}
