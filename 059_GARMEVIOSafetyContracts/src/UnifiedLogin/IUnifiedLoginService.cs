/*
 * Declares the LoginType enum and the unified login contract. Each authentication call, the user
 * id lookups (including a temporary-password path) and the username and active-user checks all
 * take a LoginType; platform validation takes account and product ids instead.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.UnifiedLogin
{
    /// <summary>
    /// Members after Default count up implicitly, so IncAuth is 1 and DataExport is 12. Inserting a
    /// member mid-list shifts every later stored or cast value.
    /// </summary>
    public enum LoginType
    {
        Default = 0,
        IncAuth,
        AdminAuthDev,
        AdminAuthLocal,
        AdminAuthStaging,
        AdminAuth,
        JSAAuth,
        InspAuth,
        ObsAuth,
        SRFormsAuth,
        TrainingAuth,
        SafetyScan,
        DataExport,
    }

    public interface IUnifiedLoginService
    {
        /// <summary>
        /// doCreateSession defaults to false. The result is a single UnifiedLoginDto, whereas
        /// AuthenticateInspectionMobileUser returns a list.
        /// </summary>
        UnifiedLoginDto AuthenticateUser(LoginType loginType, string userName, string password, string uuid, string accessCode, string tablet, string loginId, string salt, string platform, int? userId = null, bool doCreateSession = false);

        /// <summary>
        /// Returns a string, as AuthenticateAdminUser does. This is the only call here that takes a
        /// ClientType.
        /// </summary>
        string AuthenticateInspectionsUser(LoginType loginType, string userName, string password, string uuid, string accessCode, string tablet, string loginId, string salt, ClientType clientType, string platform, int? userId = null);

        string AuthenticateAdminUser(LoginType loginType, string userName, string password, string uuid, string accessCode, string tablet, string loginId, string salt, string platform, int? administratorId = null);

        List<UnifiedLoginDto> AuthenticateInspectionMobileUser(LoginType loginType, string userName, string password, string device, string deviceVersion, string deviceId, string salt, int? userId = null, bool doCreateSession = false);

        UnifiedLoginDto AuthenticateTrainingMobileUser(LoginType loginType, string userName, string password, string uuid, string accessCode, string tablet, string salt, int? trainingUserId = null, bool doCreateSession = false);

        UnifiedLoginDto AuthenticateSRFormsMobileUser(LoginType loginType, string userName, string password, string uuid, string accessCode, string tablet, string salt, int? formsUserId = null, bool doCreateSession = false);

        /// <summary>
        /// GetUserId and TryLoginViaTempPassword share a signature and both return int?, so either
        /// may return null.
        /// </summary>
        int? GetUserId(LoginType loginType, string username, string password);

        /// <summary>
        /// ISafetyUserService declares ValidatePlatformLogin with the same signature.
        /// </summary>
        string ValidatePlatformLogin(int accountId, int productId);

        int? TryLoginViaTempPassword(LoginType loginType, string username, string password);

        bool DoesUsernameExist(LoginType loginType, string username);

        bool IsUserActive(LoginType loginType, int userId);
    }
}
