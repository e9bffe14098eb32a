/*
 * Login contract plus the LoginResult it produces. GetLoginResult yields success, session and user
 * ids, an API URL, license and message fields and an SSO impersonation flag. SetUserData takes
 * that same object back. SSO has its own calls: identity provider lookup by username and
 * CompleteSsoLogin by org and entity.
 */
using System;
using System.Threading.Tasks;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts.Sso;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public class LoginResult
    {
        public bool Success { get; set; }
        public string ApiUrl { get; set; }
        public Guid SessionId { get; set; }
        public bool LicenseExceeded { get; set; }
        public string Message { get; set; }
        public Guid UserId { get; set; }
        public bool IsSsoImpersonation { get; set; }
    }

	public interface IdaLogin
	{
        /// <summary>
        /// entityId is optional and defaults to null.
        /// </summary>
        bool IsUserEmailAvailable(string email, Guid? entityId = null);
        LoginResult GetLoginResult(string username, string password);
        void SetSessionToken(string token);
        void CompleteSsoLogin(string orgId, Guid entityId);
        IdentityProviderInformation GetIdentityProviderInformation(string username);
        /// <summary>
        /// The only asynchronous member, returning the minimum app Version as a Task.
        /// </summary>
        Task<Version> GetMinimumRequiredAppVersion();
        void SetUserData(LoginResult loginResult);
        bool DisabledDesktopAccess();
    }
}
