/*
 * Contract for user credentials: finding a user view by email, checking an email and password,
 * creating, deactivating and renaming users, and setting or checking passwords. Most members carry
 * TWExport. Validate, the first CreateUser, DeprecateOrgUserCredentialsEmails, UpdateUserEmail,
 * UpdateUsername and IsValidPassword do not. Principal parameters are optional and default to
 * null.
 */
using System;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface ICredentialsService
	{
		[TWExport]
		UserViewDto GetUserViewByEmail(string email, bool ignoreEntityDetails = false);
		CredentialsResult Validate(string email, string password, string machineName = null);
		void CreateUser(string username, string password, string email, string question, string answer, bool isMachineUser = false, string orgId = null, Principal principal = null);
		/// <summary>
		/// The attribute gives this overload the string "CreateExtendedUser". Org id, entity and
		/// creator come before the login fields, and question and answer are optional here, unlike
		/// the shorter overload.
		/// </summary>
		[TWExport("CreateExtendedUser")]
		void CreateUser(string orgId, EntityDto entity, Guid createdById, string createdByDescription, string username,
			string password, string email, string question = null, string answer = null, bool isMachineUser = false, Principal principal = null);
		[TWExport]
		void DeactivateUser(string orgId, Guid entityId, string username, Principal principal = null);
		/// <summary>
		/// IsUserEmailAvailable and IsUserEmailAddressAvailable share one signature; entityId is
		/// optional.
		/// </summary>
		[TWExport]
		bool IsUserEmailAvailable(string email, Guid? entityId = null);
		[TWExport]
		bool IsUserEmailAddressAvailable(string email, Guid? entityId = null);
		[TWExport]
		bool SetPasswordByUsername(string orgId, string username, string password, Principal principal = null);
		[TWExport]
		PasswordValidationDto ValidatePassword(Principal principal, string password);
		[TWExport]
		PasswordValidationDto ValidateAndSetPassword(Principal p, string username, string password);
		void DeprecateOrgUserCredentialsEmails(string orgId);
		bool UpdateUserEmail(string orgId, Guid entityId, string newEmail, Principal principal = null);
		void UpdateUsername(string orgId, string userAccountId, string newUsername);

		/// <summary>
		/// Works from a stored hash and salt passed in, with no org, user or principal argument.
		/// </summary>
		bool IsValidPassword(string psasword, string hash, string salt);

	}
}
