/*
 * Contract for roles and permissions. It reads roles, user and role permissions, platform role
 * permissions and role cross-references. It adds and removes users from roles, applies bulk
 * updates from DataSets, and creates, saves and deletes roles. It also reports counts and
 * reassigns users. AddUserToRole and RemoveUserFromRole each come in an exported Principal form
 * and an unexported form without one. Several Principal-taking writes carry "AddRoles" and
 * "EditRoles" in their attributes, while DeleteRole carries "DeleteRoles".
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IUserPermissionsService
	{
		[TWExport]
		List<RoleDto> GetRoles(string orgId);
		[TWExport]
		List<UserRoleDto> GetUserRoles(string orgId, Guid userId);
		/// <summary>
		/// Returns a HashSet of strings and, unlike the neighbouring reads, is not exported.
		/// </summary>
		HashSet<string> GetGranted(string orgId, Guid userId);
		[TWExport]
		List<UserPermissionDto> GetUserPermissions(string orgId, Guid userId);
		[TWExport]
		List<RolePermissionDto> GetRolePermissions(Client.Principal p);
		[TWExport]
		List<PlatformRolePermissionDto> GetPlatformRolePermissions();
		[TWExport]
		List<UserPermissionDto> GetUserEntitledPermissions(Principal p);
		[TWExport]
		string[] GetUserEntitledPermissionsList(Principal p);
		[TWExport]
		string[] GetPlatformUserEntitledPermissionsList(Client.Principal p);
		/// <summary>
		/// moduleId is optional and null by default.
		/// </summary>
		[TWExport]
		List<RolePermissionXRefDto> GetRolePermissionXrefs(Guid roleId, byte? moduleId = null);
		[TWExport]
		List<RolePermissionXRefDto> GetPlatformRolePermissionsXref(Principal p, Guid roleId);
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		bool AddUserToRole(Principal p, Guid entityId, Guid roleId);
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		bool RemoveUserFromRole(Principal p, Guid entityId, Guid roleId);
		/// <summary>
		/// Principal-free overloads of the two methods above, without TWExport.
		/// </summary>
		bool AddUserToRole(Guid entityId, Guid roleId);
		bool RemoveUserFromRole(Guid entityId, Guid roleId);
		/// <summary>
		/// These three take an untyped DataSet, so the table layout is agreed between caller and
		/// implementation rather than by the type.
		/// </summary>
		[TWExport]
		void UpdateRoles(DataSet ds);
		[TWExport]
		void UpdateRolePermissions(DataSet ds);
		[TWExport]
		void UpdateUserRoles(DataSet ds);
		[TWExport]
		bool IsAdmin(Guid entityId);
		Dictionary<string, int> CountOrgDefinedRoles();
		Dictionary<string, int> CountUserRoleAssignments();
		[TWExport]
		IEnumerable<string> GetUserDescriptionsInRole(string orgId, Guid roleId);
		/// <summary>
		/// The name mentions 30 days, yet the range comes from startDate and endDate.
		/// </summary>
		Dictionary<string, int> CountOrgRolesUsedLast30Days(DateTime startDate, DateTime endDate);
		/// <summary>
		/// Single-role and multi-role forms; the second takes an array of role ids.
		/// </summary>
		List<Guid> GetEntityIdsInRole(string orgId, Guid roleId);
		List<Guid> GetEntityIdsInRoles(string orgId, Guid[] roleIds);
		void CreateRole(RoleDto role);
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		void SaveRoles(Principal p, List<RoleDto> roles);
		[TWExport(null, true, true, false, false, false, null, "DeleteRoles")]
		void DeleteRole(Principal p, RoleDto role);
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		void SaveAllRolePermissions(Principal p, List<RolePermissionXRefDto> rolePermissions);
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		void SaveAllUserRoles(Principal p, List<UserRoleDto> userRoles);
		[TWExport]
		List<UsersAssignedToRoleDto> GetAllUsersAssignedToRole(Principal p, Guid roleId);
		/// <summary>
		/// Takes one old role id and a list of new role ids for the given entity ids.
		/// </summary>
		[TWExport(null, true, true, false, false, false, new[] { "AddRoles", "EditRoles" })]
		void ReassignUsers(Principal P, List<Guid> entityIds, Guid oldRoleId, List<Guid> newRoleIds);
	}
}
