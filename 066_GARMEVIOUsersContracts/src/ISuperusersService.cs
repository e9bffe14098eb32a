/*
 * Contract for superusers. Creating, changing permissions or password, and deleting are each done
 * on behalf of a Principal. It also validates credentials, runs token-based superuser sessions,
 * and assigns or removes admin roles. Passwords are passed in plaintext.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Users.Contracts
{
	public interface ISuperusersService
	{
		List<SuperuserView> List(bool includeDeleted = false);
		SuperuserView Get(Guid superuserId);
		/// <summary>
		/// The caller supplies the new superuser's Guid, along with the email and permissions.
		/// </summary>
		void Create(Users.Client.Principal p, Guid superuserId, string email, string plaintextPassword, SuperuserPermissions permissions);
		void UpdatePermissions(Users.Client.Principal p, string email, SuperuserPermissions permissions);
		void ChangePassword(Users.Client.Principal p, string email, string plaintextPassword);
		void Delete(Users.Client.Principal p, Guid superuserId);

		/// <summary>
		/// Returns a nullable Guid, so a failed check can yield null instead of an id.
		/// </summary>
		Guid? Validate(string email, string plaintextPassword);
		string CreateSession(string email, string plaintextPassword);
		void DeleteSession(string token);
		bool ValidateSession(string token);
		SuperuserView GetSessionUser(string token);

		List<SuperuserAdminRolesPermissions> GetSuperuserAdminPermissions(Guid superuserId);

		List<string> GetSuperuserAdminRoles();

		void AssignSuperuserAdminRole(Guid superuserId, string role);

		void RemoveSuperuserAdminRole(Guid superuserId, string role);
	}
}
