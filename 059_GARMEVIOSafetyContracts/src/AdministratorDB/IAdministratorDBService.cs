/*
 * Declares administrator-database operations: login checks for web, admin and mobile inspection
 * users, an account detail read returned as a raw DataTable, and an update of an admin user's
 * replication state keyed by Guid and timestamp.
 */
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Safety.Contracts.UnifiedLogin;

namespace GARMEVIO.Safety.Contracts.AdministratorDB
{
    public interface IAdministratorDBService
    {
        string UserAuthentication(ClientType clientType, string userName, string password, string loginId, string platform, string salt, int? userId = null);

        string AdminUserAuthentication(string userName, string password, string loginId, string salt, int? administratorId = null);

        List<MobileLoginResultDto> InspectionMobileUserAuthentication(string username, string password, string salt, string device = "", string deviceVersion = "", string deviceId = "", int? userId = null);

        DataTable GetAccountDetail(int accountId);

        /// <summary>
        /// Overloads AdminUserAuthentication. This three-string form returns an AdminLoginDto,
        /// while the other form needs at least four arguments and returns a string, so a call with
        /// exactly three strings binds here.
        /// </summary>
        AdminLoginDto AdminUserAuthentication(string userName, string password, string accountKey);

        void UpdateReplicatedAdminUser(System.Guid replicationId, System.DateTimeOffset lastChangedOn, bool isReplicated);
    }
}
