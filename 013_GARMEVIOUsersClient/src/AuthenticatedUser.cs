/*
 * Holds one user's IDs, an impersonation flag and the permission and entitlement name sets that
 * the Assert extensions test by membership.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Users.Client
{
    public class AuthenticatedUser
    {
        public Guid EmployeeId { get; set; }
        public string OrgId { get; set; }
        public Guid CurrentStockpointId { get; set; }

        public HashSet<string> Permissions { get; set; }
        public HashSet<string> Entitlements { get; set; }

        public bool IsImpersonation { get; set; }

        public string Description { get; set; }
    }
}
