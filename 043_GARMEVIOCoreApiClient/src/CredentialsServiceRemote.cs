using System;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Entities.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// This class is used to make calls to remote endpoints using the URL helpers in the ApiUrl.
	/// This class should be used in conjunction with Ninject so that the bindings may be referenced
	/// in code allowing consuming projects to change them as necessary for various scenarios.
	/// </summary>
	public class CredentialsServiceRemote : ApiClientBase, ICredentialsService
	{
        /// <summary>
        /// Create a new instance of the CredentialsServiceRemote class with injected URL helper and Authentication Token.
        /// </summary>
        /// <param name="apiUrl">URL Helper to build remote paths.</param>
        /// <param name="authToken">API Authentication Token.</param>
        public CredentialsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is set here so every request from this proxy is routed to the
            // CredentialsService endpoints; changing it redirects all calls below.
            ServiceName = "CredentialsService";
        }
        /// <summary>
        /// The key strings passed to AppendContent must match the remote method's parameter names
        /// exactly, so renaming a C# parameter is safe but renaming a key string is not.
        /// </summary>
        public UserViewDto GetUserViewByEmail(string email, bool ignoreEntityDetails)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "email", email);
            base.AppendContent<bool>(d1, "ignoreEntityDetails", ignoreEntityDetails);
            string text1 = "GetUserViewByEmail";
            // The text "GetUserViewByEmail" names the remote operation; the reply is deserialized
            // into UserViewDto, so the remote return type must stay compatible.
            GARMEVIO.Users.Contracts.UserViewDto dto1 = base.SendRequest<GARMEVIO.Users.Contracts.UserViewDto>(text1, d1, true);
            return dto1;
        }

        [Obsolete]
        public CredentialsResult Validate(string email, string password, string machineName)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "email", email);
            base.AppendContent<string>(d1, "password", password);
            base.AppendContent<string>(d1, "machineName", machineName);
            string text1 = "Validate";
            // The password travels in the request contents alongside the email and machine name,
            // so whatever logs or stores request contents will see it.
            GARMEVIO.Users.Contracts.CredentialsResult result1 = base.SendRequest<GARMEVIO.Users.Contracts.CredentialsResult>(text1, d1, true);
            return result1;
        }

        [Obsolete]
        public void CreateUser(string username, string password, string email, string question, string answer, bool isMachineUser, string orgId, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "username", username);
            base.AppendContent<string>(d1, "password", password);
            base.AppendContent<string>(d1, "email", email);
            base.AppendContent<string>(d1, "question", question);
            base.AppendContent<string>(d1, "answer", answer);
            base.AppendContent<bool>(d1, "isMachineUser", isMachineUser);
            base.AppendContent<string>(d1, "orgId", orgId);
            // The principal is serialized like any other argument rather than used for
            // authentication here; the auth token passed to the constructor is held by the base
            // class.
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            string text1 = "CreateUser";
            base.SendRequest(text1, d1, true);
        }

        public void CreateUser(string orgId,
                        GARMEVIO.Entities.Contracts.EntityDto entity,
                        Guid createdById,
                        string createdByDescription,
                        string username,
                        string password,
                        string email,
                        string question,
                        string answer,
                        bool isMachineUser,
                        GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<GARMEVIO.Entities.Contracts.EntityDto>(d1, "entity", entity);
            base.AppendContent<Guid>(d1, "createdById", createdById);
            base.AppendContent<string>(d1, "createdByDescription", createdByDescription);
            base.AppendContent<string>(d1, "username", username);
            base.AppendContent<string>(d1, "password", password);
            base.AppendContent<string>(d1, "email", email);
            base.AppendContent<string>(d1, "question", question);
            base.AppendContent<string>(d1, "answer", answer);
            base.AppendContent<bool>(d1, "isMachineUser", isMachineUser);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            // This overload shares the C# name CreateUser with the one above but calls the remote
            // operation "CreateExtendedUser", so the two overloads never reach the same endpoint.
            string text1 = "CreateExtendedUser";
            base.SendRequest(text1, d1, true);
        }
        public void DeactivateUser(string orgId, Guid entityId, string username, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Guid>(d1, "entityId", entityId);
            base.AppendContent<string>(d1, "username", username);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            string text1 = "DeactivateUser";
            base.SendRequest(text1, d1, true);
        }
        [Obsolete]
        public void DeprecateOrgUserCredentialsEmails(string orgId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            string text1 = "DeprecateOrgUserCredentialsEmails";
            base.SendRequest(text1, d1, true);
        }

        public bool IsUserEmailAvailable(string email, Guid? entityId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "email", email);
            // A null entityId is still appended under the "entityId" key, so the remote side
            // receives the key either way and must cope with a missing value.
            base.AppendContent<Guid?>(d1, "entityId", entityId);
            string text1 = "IsUserEmailAvailable";
            bool flag1 = base.SendRequest<bool>(text1, d1, true);
            return flag1;
        }

        /// <summary>
        /// This sends the same arguments as IsUserEmailAvailable but names a different remote
        /// operation, so the two can answer differently.
        /// </summary>
        public bool IsUserEmailAddressAvailable(string email, Guid? entityId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "email", email);
            base.AppendContent<Guid?>(d1, "entityId", entityId);
            string text1 = "IsUserEmailAddressAvailable";
            bool flag1 = base.SendRequest<bool>(text1, d1, true);
            return flag1;
        }

        public bool SetPasswordByUsername(string orgId, string username, string password, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<string>(d1, "username", username);
            base.AppendContent<string>(d1, "password", password);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            string text1 = "SetPasswordByUsername";
            bool flag1 = base.SendRequest<bool>(text1, d1, true);
            return flag1;
        }

        public PasswordValidationDto ValidatePassword(GARMEVIO.Users.Client.Principal principal, string password)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            base.AppendContent<string>(d1, "password", password);
            string text1 = "ValidatePassword";
            GARMEVIO.Users.Contracts.PasswordValidationDto dto1 = base.SendRequest<GARMEVIO.Users.Contracts.PasswordValidationDto>(text1, d1, true);
            return dto1;
        }

        public PasswordValidationDto ValidateAndSetPassword(GARMEVIO.Users.Client.Principal p, string username, string password)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            // The key is "p" here, not "principal" as in ValidatePassword, because it follows this
            // method's parameter name; the remote method must use the same name.
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<string>(d1, "username", username);
            base.AppendContent<string>(d1, "password", password);
            string text1 = "ValidateAndSetPassword";
            GARMEVIO.Users.Contracts.PasswordValidationDto dto1 = base.SendRequest<GARMEVIO.Users.Contracts.PasswordValidationDto>(text1, d1, true);
            return dto1;
        }

        [Obsolete]
        public bool UpdateUserEmail(string orgId, Guid entityId, string newEmail, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Guid>(d1, "entityId", entityId);
            base.AppendContent<string>(d1, "newEmail", newEmail);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "principal", principal);
            string text1 = "UpdateUserEmail";
            bool flag1 = base.SendRequest<bool>(text1, d1, true);
            return flag1;
        }

        [Obsolete]
        public void UpdateUsername(string orgId, string userAccountId, string newUsername)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<string>(d1, "userAccountId", userAccountId);
            base.AppendContent<string>(d1, "newUsername", newUsername);
            string text1 = "UpdateUsername";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public bool IsValidPassword(string psasword, string hash, string salt)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            // The key "psasword" is sent exactly as spelled, so the remote parameter must carry
            // the same spelling for the value to bind.
            base.AppendContent<string>(d1, "psasword", psasword);
            base.AppendContent<string>(d1, "hash", hash);
            base.AppendContent<string>(d1, "salt", salt);
            string text1 = "IsValidPassword";
            bool flag1 = base.SendRequest<bool>(text1, d1, true);
            return flag1;
        }
    }
}
