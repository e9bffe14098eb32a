/*
 * Contract for org-level account operations: locking an org out with a message and unlocking it,
 * checking lockout for a principal, listing lockout rows, and the org map, deprecate and
 * rename-as-unused calls.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
    public interface IAccountService
    {
        void LockOutOrg(string orgId, string message);
        void UnlockOrg(string orgId);
        bool IsOrgLockedOut(Principal p, string orgId);

        /// <summary>
        /// orgId defaults to null, so callers may omit it.
        /// </summary>
        List<OrganizationLockoutDto> GetOrganizationLockoutView(Principal p, string orgId = null);

        void CreateOrganizationMap(string orgId);
        void DeprecateOrg(string orgId);
        void RenameOrgAsUnused(string orgId);
    }
}
