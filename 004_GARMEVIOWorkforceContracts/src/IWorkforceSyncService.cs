/*
 * Declares two exported sync operations, one for an existing workforce user and one for an
 * existing workforce org. Both take a Principal first and require the ReadAllAccounts permission.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workforce.Contracts
{
    [TWExport]
    public interface IWorkforceSyncService
    {
        [TWExport(permissions: UserPermissions.ReadAllAccounts)]
        void SyncExistingWorkforceUser(Principal p, Guid workforceUserId,
                                   Guid workforceOrgId, string email,
                                   string firstName, string lastName,
                                   bool isAdmin);

        /// <summary>
        /// Unlike the user sync, this takes an org name and an optional expiration date but no
        /// admin flag, and it still needs the user's id and contact details.
        /// </summary>
        [TWExport(permissions: UserPermissions.ReadAllAccounts)]
        void SyncExistingWorkforceOrg(Principal p, Guid workforceUserId,
                                      Guid workforceOrgId, string orgName,
                                      DateTime? expirationDate, string email,
                                      string firstName, string lastName);
    }
}
