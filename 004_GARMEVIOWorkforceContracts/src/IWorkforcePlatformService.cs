/*
 * Declares key and token operations for workforce orgs and users; the interface is marked for
 * export with TWExport.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Workforce.Contracts
{
    [TWExport]
    public interface IWorkforcePlatformService
    {
        string GenerateOrgKey(Guid workforceOrgId);

        string GenerateUserToken(Guid workforceUserId);

        void DeleteUserToken(string base64Token);

        /// <summary>
        /// Exporting this method requires the CreateSessionFromJwt permission, and the JWT arrives
        /// as a plain string.
        /// </summary>
        [TWExport(permissions: UserPermissions.CreateSessionFromJwt)]
        CreateWorkforceTokenResponse CreateWorkforceTokenFromJwt(Principal p, string jwt);

        /// <summary>
        /// Unlike DeleteUserToken, this variant takes a Principal and requires the
        /// DeleteSessionToken permission.
        /// </summary>
        [TWExport(permissions: UserPermissions.DeleteSessionToken)]
        void DeleteWorkforceUserToken(Principal p, string base64Token);
    }
}
