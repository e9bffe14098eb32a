/*
 * User group kinds, plus a contract for user account employees and admin user views.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	public enum UserGroupType
	{
		/// <summary>
		/// Explicit values 0 to 3; Individual is the zero default of the enum.
		/// </summary>
		Individual = 0,
		All = 1,
		Role = 2,
		Supervisor = 3
	}

	[TWExport]
	public interface IUserService
	{
		[TWExport(null, false, false, false, false, false, null)]
		List<UserAccountEmployee> GetUserAccountEmployees(string userAccountId);
		[TWExport]
		List<AdminUserViewDto> GetAdminUserViews(Client.Principal p);
		void InsertUserAccountEmployee(UserAccountEmployee userAccountEmployee);
	}
}
