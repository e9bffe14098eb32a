/*
 * Exposes the credentials operations of ICredentialsService as remote calls. Each method takes the
 * dictionary from GetContents and adds every argument through AppendContent, under a key equal to
 * its parameter name. It then hands the dictionary and a command name to SendRequest, and returns
 * the typed result when the method has one. ServiceName is set once in the constructor, before any
 * method can run, and the class keeps no other state. No method checks its arguments, so null or
 * empty values reach AppendContent unchanged.
 */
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
            // ServiceName is the only value this constructor sets, and it is in place before the
            // first request is sent.
            ServiceName = "CredentialsService";
        }
        /// <summary>
        /// Sends email and the ignoreEntityDetails flag under the command GetUserViewByEmail and
        /// returns the response read back as UserViewDto. An empty or null email is not caught
        /// here.
        /// </summary>
        public UserViewDto GetUserViewByEmail(string email, bool ignoreEntityDetails)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<bool>(contents, "ignoreEntityDetails", ignoreEntityDetails);
            string commandName = "GetUserViewByEmail";
            // Every SendRequest call in these classes passes true as the third argument, and its
            // meaning lies in ApiClientBase.
            GARMEVIO.Users.Contracts.UserViewDto result = base.SendRequest<GARMEVIO.Users.Contracts.UserViewDto>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// [Obsolete] makes the compiler warn at each call site, but the method still sends email,
        /// password and machineName under Validate and returns the CredentialsResult.
        /// </summary>
        [Obsolete]
        public CredentialsResult Validate(string email, string password, string machineName)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<string>(contents, "password", password);
            base.AppendContent<string>(contents, "machineName", machineName);
            string commandName = "Validate";
            GARMEVIO.Users.Contracts.CredentialsResult result = base.SendRequest<GARMEVIO.Users.Contracts.CredentialsResult>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Older form of CreateUser, kept with [Obsolete], which sends eight values under the
        /// CreateUser command and has no return value to report the outcome.
        /// </summary>
        [Obsolete]
        public void CreateUser(string username, string password, string email, string question, string answer, bool isMachineUser, string orgId, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "username", username);
            base.AppendContent<string>(contents, "password", password);
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<string>(contents, "question", question);
            base.AppendContent<string>(contents, "answer", answer);
            base.AppendContent<bool>(contents, "isMachineUser", isMachineUser);
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            string commandName = "CreateUser";
            // The non-generic SendRequest is used because this method returns nothing to its
            // caller.
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Besides the credential fields, this extended form of user creation sends the EntityDto
        /// and the creator's id and description. It uses the command name CreateExtendedUser rather
        /// than the method name, which is how the two CreateUser overloads reach different remote
        /// commands.
        /// </summary>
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
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<GARMEVIO.Entities.Contracts.EntityDto>(contents, "entity", entity);
            base.AppendContent<Guid>(contents, "createdById", createdById);
            base.AppendContent<string>(contents, "createdByDescription", createdByDescription);
            base.AppendContent<string>(contents, "username", username);
            base.AppendContent<string>(contents, "password", password);
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<string>(contents, "question", question);
            base.AppendContent<string>(contents, "answer", answer);
            base.AppendContent<bool>(contents, "isMachineUser", isMachineUser);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            string commandName = "CreateExtendedUser";
            base.SendRequest(commandName, contents, true);
        }
        /// <summary>
        /// Sends orgId, entityId, username and principal under DeactivateUser. Both the entity id
        /// and the username go out, and this class does not check that they refer to the same user.
        /// </summary>
        public void DeactivateUser(string orgId, Guid entityId, string username, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Guid>(contents, "entityId", entityId);
            base.AppendContent<string>(contents, "username", username);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            string commandName = "DeactivateUser";
            base.SendRequest(commandName, contents, true);
        }
        /// <summary>
        /// This obsolete call sends only orgId, under the DeprecateOrgUserCredentialsEmails
        /// command.
        /// </summary>
        [Obsolete]
        public void DeprecateOrgUserCredentialsEmails(string orgId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            string commandName = "DeprecateOrgUserCredentialsEmails";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Returns the bool from the IsUserEmailAvailable command. entityId is nullable and is
        /// appended as Guid?, so a null goes to AppendContent as it is.
        /// </summary>
        public bool IsUserEmailAvailable(string email, Guid? entityId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<Guid?>(contents, "entityId", entityId);
            string commandName = "IsUserEmailAvailable";
            bool result = base.SendRequest<bool>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Uses the same arguments and keys as IsUserEmailAvailable, and only the command name
        /// differs, so which remote check runs depends on which of the two methods is called.
        /// </summary>
        public bool IsUserEmailAddressAvailable(string email, Guid? entityId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "email", email);
            base.AppendContent<Guid?>(contents, "entityId", entityId);
            string commandName = "IsUserEmailAddressAvailable";
            bool result = base.SendRequest<bool>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Sets the password for a user found by username within orgId and returns the remote bool,
        /// with the principal sent alongside under its own key.
        /// </summary>
        public bool SetPasswordByUsername(string orgId, string username, string password, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<string>(contents, "username", username);
            base.AppendContent<string>(contents, "password", password);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            string commandName = "SetPasswordByUsername";
            bool result = base.SendRequest<bool>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Returns the PasswordValidationDto from ValidatePassword, with the principal sent under
        /// the key principal.
        /// </summary>
        public PasswordValidationDto ValidatePassword(GARMEVIO.Users.Client.Principal principal, string password)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            base.AppendContent<string>(contents, "password", password);
            string commandName = "ValidatePassword";
            GARMEVIO.Users.Contracts.PasswordValidationDto result = base.SendRequest<GARMEVIO.Users.Contracts.PasswordValidationDto>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Here the principal goes under the key p, not principal as in ValidatePassword, because
        /// each key is the literal parameter name. Changing the key string changes what the remote
        /// command receives.
        /// </summary>
        public PasswordValidationDto ValidateAndSetPassword(GARMEVIO.Users.Client.Principal p, string username, string password)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<string>(contents, "username", username);
            base.AppendContent<string>(contents, "password", password);
            string commandName = "ValidateAndSetPassword";
            GARMEVIO.Users.Contracts.PasswordValidationDto result = base.SendRequest<GARMEVIO.Users.Contracts.PasswordValidationDto>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This obsolete method sends newEmail for the given entityId under UpdateUserEmail and
        /// returns the remote bool.
        /// </summary>
        [Obsolete]
        public bool UpdateUserEmail(string orgId, Guid entityId, string newEmail, GARMEVIO.Users.Client.Principal principal)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Guid>(contents, "entityId", entityId);
            base.AppendContent<string>(contents, "newEmail", newEmail);
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "principal", principal);
            string commandName = "UpdateUserEmail";
            bool result = base.SendRequest<bool>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This method is obsolete, and it identifies the account by the string userAccountId,
        /// while other methods here use a Guid entityId or a username.
        /// </summary>
        [Obsolete]
        public void UpdateUsername(string orgId, string userAccountId, string newUsername)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<string>(contents, "userAccountId", userAccountId);
            base.AppendContent<string>(contents, "newUsername", newUsername);
            string commandName = "UpdateUsername";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete method sends a password together with a hash and a salt under
        /// IsValidPassword and returns the remote bool. No comparison is made in this class, and
        /// the keys are the parameter names as written.
        /// </summary>
        [Obsolete]
        public bool IsValidPassword(string psasword, string hash, string salt)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "psasword", psasword);
            base.AppendContent<string>(contents, "hash", hash);
            base.AppendContent<string>(contents, "salt", salt);
            string commandName = "IsValidPassword";
            bool result = base.SendRequest<bool>(commandName, contents, true);
            return result;
        }
    }
}
