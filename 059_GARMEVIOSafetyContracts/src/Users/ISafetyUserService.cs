/*
 * Declares the user contract shared across products: password reset and hashing, duplicate email
 * and username checks, unified-login state, and building PlatformUser and per-product mobile user
 * objects. It also covers status changes and deletion, SSO setup, compliance message tracking and
 * user counts. Many calls identify a user by a Source plus an int id. The mobile builders take
 * UnifiedLoginDto values, the type returned by IUnifiedLoginService's authentication calls.
 */
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.Enum;
using GARMEVIO.Safety.Contracts.UnifiedLogin;

namespace GARMEVIO.Safety.Contracts.Users
{
    public interface ISafetyUserService
    {
        /// <summary>
        /// ResetPassword takes the current password and a salt and returns a ResponseMessage, while
        /// SavePasswordHash takes only the new password and returns nothing.
        /// </summary>
        ResponseMessage ResetPassword(Source source, int userId, string currentPassword, string newPassword, string salt);

        void SavePasswordHash(Source source, int userId, string newPassword);

        bool CheckForDuplicateEmail(string email);

        List<string> GetDuplicateUserName(string userName);

        /// <summary>
        /// accountId is optional on both duplicate-username lookups and defaults to null.
        /// </summary>
        DuplicateUserDetailsDto GetDuplicateUserDetails(string userName, int? accountId = null);

        string CheckDuplicateUserName(string userName, int? accountId = null);

        List<ProductUserDto> GetProductUsers(int accountId, int productId);

        List<UnifiedUserDto> CheckIsUnifiedUser(string email, Source source);

        string GetUnifiedUserName(Source source, int id);

        void UpdateUnifiedPassword(Source source, string userName, string newPassword, string salt);

        bool CheckForDuplicateFreeAccounts(string email);

        void UpdateUnifiedLoginFlag(string userName);

        bool CheckIsUnifiedLogin(Source source, int id);

        /// <summary>
        /// Returns a PlatformUser for a JWT string. GetPlatformUser and GetReplicatedPlatformUser
        /// return the same type from an API key plus ids, or from a replication Guid.
        /// </summary>
        PlatformUser GetPlatformUserFromJwt(string jwt);

        /// <summary>
        /// Each of the eight product user ids is an int?, so any of them may be null alongside the
        /// apiKey.
        /// </summary>
        PlatformUser GetPlatformUser(
            string apiKey, int? inspectionUserId, int? formsUserId, int? incidentUserId,
            int? jsaUserId, int? observationsUserId, int? safetyScanUserId, int? adminUserId,
            int? trainingUserId);

        MobileTrainingUser GetMobileTrainingUser(UnifiedLoginDto unifiedLoginDto);

        MobileSafetyScanUser GetMobileSafetyScanUser(UnifiedLoginDto unifiedLoginDto);

        MobileObservationsUser GetMobileObservationsUser(UnifiedLoginDto unifiedLoginDto);

        MobileJSAUser GetMobileJSAUser(UnifiedLoginDto unifiedLoginDto);

        MobileIncidentUser GetMobileIncidentUser(UnifiedLoginDto unifiedLoginDto);

        MobileFormsUser GetMobileFormsUser(UnifiedLoginDto unifiedLoginDto);

        /// <summary>
        /// Takes and returns lists, matching AuthenticateInspectionMobileUser, which returns a list
        /// of UnifiedLoginDto.
        /// </summary>
        List<MobileInspectionUser> GetMobileInspectionUsers(
            List<UnifiedLoginDto> unifiedLoginDtos);

        ProductUserDto GetObservationProductUser(int observationUserId, int accountId);

        /// <summary>
        /// GetAdminLoginId and GetObservationLoginId take the Principal type that this method
        /// returns.
        /// </summary>
        Principal GetPrincipalByToken(string token);

        string GetAdminLoginId(Principal principal);

        string GetObservationLoginId(Principal principal);

        /// <summary>
        /// userStatus is a UserStatus, whose members have the values 65 and 73 rather than 0 and 1.
        /// </summary>
        void UpdateUserStatus(Source source, int userId, UserStatus userStatus);

        bool DeleteUser(Source source, int userId);

        /// <summary>
        /// Has the same signature as IUnifiedLoginService.ValidatePlatformLogin.
        /// </summary>
        string ValidatePlatformLogin(int accountId, int productId);

        int GetActiveUserAccount(int userId);

        bool CheckJSATopicUser(int jsaUserId);

        /// <summary>
        /// Returns a bool, as UpdateTenantIdByAccountId and SetupSsoUsers do.
        /// </summary>
        bool AddLevel9Admin(string firstName, string lastName, string email, string username, string ssoObjId);

        bool UpdateTenantIdByAccountId(int accountId, string tenantId);

        bool SetupSsoUsers(string email, string objectId, int accountId, string tableName);

        /// <summary>
        /// Compliance message tracking comes in two pairs, one for users and one for training
        /// users, each pair a check and an update keyed by phone number.
        /// </summary>
        bool IsComplianceMsgSentToUser(string phoneNumber);

        bool IsComplianceMsgSentToTrainingUser(string phoneNumber);

        void UpdateComplianceMsgSentToUser(string phoneNumber);

        void UpdateComplianceMsgSentToTrainingUser(string phoneNumber);

        InspectionsUserCountsDto GetActiveInspectionsUserCounts(int accountId);

        List<UserAccessCodeDto> GetUserAccessCodes(int accountId, int productId, string userNameFilter);

        /// <summary>
        /// Takes only a Guid and a timestamp, whereas the IDataReplicationService method of the
        /// same name also takes a ReplicatedTable and an isReplicated flag.
        /// </summary>
        void UpdateReplicatedUser(System.Guid replicationId, System.DateTimeOffset lastChangedOn);

        /// <summary>
        /// Returns int?, so a replication Guid may yield a null inspections user id.
        /// </summary>
        int? GetInspectionsUserId(System.Guid replicationId);

        PlatformUser GetReplicatedPlatformUser(System.Guid replicationId);

        bool IsValidPassword(string password);

        string GetPreviousRegistrationStatus(string email);

        CurrentUserCountsDto GetApplicationUserCounts(int accountId);

        AdminUserDetailsForIntercom GetAdminUserDetailsForIntercom (int custAdminID);
    }
}
