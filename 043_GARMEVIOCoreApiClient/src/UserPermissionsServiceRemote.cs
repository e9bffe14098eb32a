/*
 * Implements IUserPermissionsService for reading and changing roles, role permissions and
 * user-role assignments. Every method is built the same way: GetContents gives a new contents
 * object, each argument is added under a key named after its parameter, and SendRequest is called
 * with an operation name equal to the method name. Query methods use SendRequest<T> and return its
 * result directly; change methods such as SaveRoles, DeleteRole and ReassignUsers use the untyped
 * overload and return nothing. DataSet arguments go through AppendDataSet instead of
 * AppendContent. Because contents is rebuilt on each call and ServiceName is the only state this
 * class sets, the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class UserPermissionsServiceRemote : ApiClientBase, IUserPermissionsService
    {
        public UserPermissionsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set after base(apiUrl, authToken) has run; no method below sets it again.
            ServiceName = "UserPermissionsService";
        }

        /// <summary>
        /// Scoped by orgId alone; GetUserRoles below sends the same orgId key plus a userId.
        /// </summary>
        public List<RoleDto> GetRoles(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            const string target = "GetRoles";
            var response = SendRequest<List<RoleDto>>(target, contents);
            return response;
        }

        public List<UserRoleDto> GetUserRoles(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            const string target = "GetUserRoles";
            var response = SendRequest<List<UserRoleDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Sends the same orgId and userId pair as GetUserPermissions but asks SendRequest for a
        /// HashSet&lt;string&gt; instead of a list of UserPermissionDto.
        /// </summary>
        [Obsolete]
        public HashSet<string> GetGranted(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            const string target = "GetGranted";
            var response = SendRequest<HashSet<string>>(target, contents);
            return response;
        }

        public List<UserPermissionDto> GetUserPermissions(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            const string target = "GetUserPermissions";
            var response = SendRequest<List<UserPermissionDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Takes a whole Principal under key p rather than separate orgId and userId values.
        /// </summary>
        public List<RolePermissionDto> GetRolePermissions(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string target = "GetRolePermissions";
            var response = SendRequest<List<RolePermissionDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Has no arguments, so the contents from GetContents is passed on with nothing appended;
        /// GetContents is still called to keep the same call pattern as the other methods.
        /// </summary>
        public List<PlatformRolePermissionDto> GetPlatformRolePermissions()
        {
            var contents = GetContents();
            const string target = "GetPlatformRolePermissions";
            var response = SendRequest<List<PlatformRolePermissionDto>>(target, contents);
            return response;
        }

        public List<UserPermissionDto> GetUserEntitledPermissions(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string target = "GetUserEntitledPermissions";
            var response = SendRequest<List<UserPermissionDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Builds exactly the same request body as GetUserEntitledPermissions; only the operation
        /// name differs, and the result is asked for as string[] instead of
        /// List&lt;UserPermissionDto&gt;.
        /// </summary>
        public string[] GetUserEntitledPermissionsList(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string target = "GetUserEntitledPermissionsList";
            var response = SendRequest<string[]>(target, contents);
            return response;
        }

        /// <summary>
        /// Same single p key as GetUserEntitledPermissionsList, with a different operation name.
        /// </summary>
        public string[] GetPlatformUserEntitledPermissionsList(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            const string target = "GetPlatformUserEntitledPermissionsList";
            var response = SendRequest<string[]>(target, contents);
            return response;
        }

        /// <summary>
        /// moduleId is a nullable byte and is appended even when it is null; this method never
        /// leaves the key out, so what null means is decided by AppendContent and whatever reads
        /// the key.
        /// </summary>
        public List<RolePermissionXRefDto> GetRolePermissionXrefs(Guid roleId, byte? moduleId)
        {
            var contents = GetContents();
            AppendContent(contents, "roleId", roleId);
            AppendContent(contents, "moduleId", moduleId);
            const string target = "GetRolePermissionXrefs";
            var response = SendRequest<List<RolePermissionXRefDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Sends both the Principal and the roleId, whereas GetRolePermissionXrefs sends roleId
        /// with a moduleId and no Principal.
        /// </summary>
        public List<RolePermissionXRefDto> GetPlatformRolePermissionsXref(Principal p, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "roleId", roleId);
            const string target = "GetPlatformRolePermissionsXref";
            var response = SendRequest<List<RolePermissionXRefDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// This overload and the [Obsolete] one below use the same target AddUserToRole; they
        /// differ only in whether a p key is appended, so the same operation name is reached with
        /// two different key sets.
        /// </summary>
        public bool AddUserToRole(Principal p, Guid entityId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "roleId", roleId);
            const string target = "AddUserToRole";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Mirrors AddUserToRole: the same three keys under the RemoveUserFromRole target, with the
        /// bool from SendRequest&lt;bool&gt; returned unchanged.
        /// </summary>
        public bool RemoveUserFromRole(Principal p, Guid entityId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "roleId", roleId);
            const string target = "RemoveUserFromRole";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Identical to the Principal overload except that no p key is sent.
        /// </summary>
        [Obsolete]
        public bool AddUserToRole(Guid entityId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "roleId", roleId);
            const string target = "AddUserToRole";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Identical to the Principal overload of RemoveUserFromRole except that no p key is sent.
        /// </summary>
        [Obsolete]
        public bool RemoveUserFromRole(Guid entityId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "roleId", roleId);
            const string target = "RemoveUserFromRole";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// The DataSet goes through AppendDataSet rather than AppendContent; the three Update
        /// methods build the same request under key ds and differ only in their target string.
        /// </summary>
        public void UpdateRoles(DataSet ds)
        {
            var contents = GetContents();
            AppendDataSet(contents, "ds", ds);
            const string target = "UpdateRoles";
            SendRequest(target, contents);
        }

        public void UpdateRolePermissions(DataSet ds)
        {
            var contents = GetContents();
            AppendDataSet(contents, "ds", ds);
            const string target = "UpdateRolePermissions";
            SendRequest(target, contents);
        }

        public void UpdateUserRoles(DataSet ds)
        {
            var contents = GetContents();
            AppendDataSet(contents, "ds", ds);
            const string target = "UpdateUserRoles";
            SendRequest(target, contents);
        }

        /// <summary>
        /// Takes only entityId, with no orgId or Principal, and returns the bool from
        /// SendRequest&lt;bool&gt; unchanged.
        /// </summary>
        public bool IsAdmin(Guid entityId)
        {
            var contents = GetContents();
            AppendContent(contents, "entityId", entityId);
            const string target = "IsAdmin";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Sends no arguments, like GetPlatformRolePermissions, and asks for a map from string to
        /// int.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgDefinedRoles()
        {
            var contents = GetContents();
            const string target = "CountOrgDefinedRoles";
            var response = SendRequest<Dictionary<string, int>>(target, contents);
            return response;
        }

        [Obsolete]
        public Dictionary<string, int> CountUserRoleAssignments()
        {
            var contents = GetContents();
            const string target = "CountUserRoleAssignments";
            var response = SendRequest<Dictionary<string, int>>(target, contents);
            return response;
        }

        /// <summary>
        /// The result is typed only as IEnumerable&lt;string&gt;, so callers should not rely on a
        /// particular collection type behind it.
        /// </summary>
        public IEnumerable<string> GetUserDescriptionsInRole(string orgId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "roleId", roleId);
            const string target = "GetUserDescriptionsInRole";
            var response = SendRequest<IEnumerable<string>>(target, contents);
            return response;
        }

        /// <summary>
        /// The client works out no 30-day window itself; startDate and endDate are sent exactly as
        /// given, and whatever range they span is the one requested.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> CountOrgRolesUsedLast30Days(DateTime startDate, DateTime endDate)
        {
            var contents = GetContents();
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            const string target = "CountOrgRolesUsedLast30Days";
            var response = SendRequest<Dictionary<string, int>>(target, contents);
            return response;
        }

        [Obsolete]
        public List<Guid> GetEntityIdsInRole(string orgId, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "roleId", roleId);
            const string target = "GetEntityIdsInRole";
            var response = SendRequest<List<Guid>>(target, contents);
            return response;
        }

        /// <summary>
        /// roleIds is appended as one array value under a single key, not as one key per role.
        /// </summary>
        [Obsolete]
        public List<Guid> GetEntityIdsInRoles(string orgId, Guid[] roleIds)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "roleIds", roleIds);
            const string target = "GetEntityIdsInRoles";
            var response = SendRequest<List<Guid>>(target, contents);
            return response;
        }

        /// <summary>
        /// Sends a single role with no Principal; SaveRoles below sends a Principal together with a
        /// list of roles.
        /// </summary>
        [Obsolete]
        public void CreateRole(RoleDto role)
        {
            var contents = GetContents();
            AppendContent(contents, "role", role);
            const string target = "CreateRole";
            SendRequest(target, contents);
        }

        public void SaveRoles(Principal p, List<RoleDto> roles)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "roles", roles);
            const string target = "SaveRoles";
            SendRequest(target, contents);
        }

        /// <summary>
        /// The whole RoleDto is sent under key role, not only its id.
        /// </summary>
        public void DeleteRole(Principal p, RoleDto role)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "role", role);
            const string target = "DeleteRole";
            SendRequest(target, contents);
        }

        /// <summary>
        /// The full list goes in one request under rolePermissions; the client does not split or
        /// batch it.
        /// </summary>
        public void SaveAllRolePermissions(Principal p, List<RolePermissionXRefDto> rolePermissions)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "rolePermissions", rolePermissions);
            const string target = "SaveAllRolePermissions";
            SendRequest(target, contents);
        }

        /// <summary>
        /// Like SaveAllRolePermissions, the full userRoles list is sent in one request together
        /// with the Principal.
        /// </summary>
        public void SaveAllUserRoles(Principal p, List<UserRoleDto> userRoles)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "userRoles", userRoles);
            const string target = "SaveAllUserRoles";
            SendRequest(target, contents);
        }

        /// <summary>
        /// Same p and roleId keys as GetPlatformRolePermissionsXref, under a different target and
        /// result type.
        /// </summary>
        public List<UsersAssignedToRoleDto> GetAllUsersAssignedToRole(Principal p, Guid roleId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "roleId", roleId);
            const string target = "GetAllUsersAssignedToRole";
            var response = SendRequest<List<UsersAssignedToRoleDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// The Principal is appended under key P, the same spelling as this method's parameter,
        /// whereas the other methods use p; changing either name alone changes the key that is
        /// sent.
        /// </summary>
        public void ReassignUsers(Principal P, List<Guid> entityIds, Guid oldRoleId, List<Guid> newRoleIds)
        {
            var contents = GetContents();
            AppendContent(contents, "P", P);
            AppendContent(contents, "entityIds", entityIds);
            AppendContent(contents, "oldRoleId", oldRoleId);
            AppendContent(contents, "newRoleIds", newRoleIds);
            const string target = "ReassignUsers";
            SendRequest(target, contents);
        }
    }
}
