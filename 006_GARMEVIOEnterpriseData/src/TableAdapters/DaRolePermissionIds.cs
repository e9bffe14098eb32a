/*
 * Fills a typed role-permission table from the user permissions service. It can load every role
 * permission, the permissions of one module, or one user's permissions. Two Convert overloads map
 * role and user permission DTOs onto the same row shape. FillByUserName also writes
 * UserInfo.IsAdmin, so calling it changes shared user state beyond the table.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Users.Contracts;
using System.Linq;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaRolePermissionIds : IDaRolePermissionIds
    {
        private readonly IUserPermissionsService _userPerms;

        public DaRolePermissionIds(IUserPermissionsService userPerms)
        {
            _userPerms = userPerms;
        }

        /// <summary>
        /// GetRolePermissions receives null as its argument. No AcceptChanges follows, so the added
        /// rows keep the Added state.
        /// </summary>
        public void Fill(dsRolePermissionIds.RolePermissionIdsDataTable dataTable)
        {
            var results = _userPerms.GetRolePermissions(null);

            dataTable.Clear();
            foreach (RolePermissionDto dto in results)
            {
                dataTable.AddRolePermissionIdsRow(Convert(dto, dataTable.NewRolePermissionIdsRow()));
            }
        }

        public void FillByModuleId(dsRolePermissionIds.RolePermissionIdsDataTable dataTable, int moduleId)
        {
            // Runs the same null-argument request as Fill and keeps only the permissions whose
            // ModuleId equals moduleId. If nothing matches, the table ends up empty.
            var results = from perm in _userPerms.GetRolePermissions(null)
                          where perm.ModuleId == moduleId
                          select perm;

            dataTable.Clear();
            foreach (RolePermissionDto dto in results)
            {
                dataTable.AddRolePermissionIdsRow(Convert(dto, dataTable.NewRolePermissionIdsRow()));
            }
        }

        public void FillByUserName(dsRolePermissionIds.RolePermissionIdsDataTable dataTable, object twUserId)
        {
            // twUserId must be a boxed Guid, and the lookup uses the current organization from
            // UserInfo.
            var results = _userPerms.GetUserPermissions(UserInfo.OrgId, (Guid)twUserId);

            dataTable.Clear();
            foreach (UserPermissionDto dto in results)
            {
                dataTable.AddRolePermissionIdsRow(Convert(dto, dataTable.NewRolePermissionIdsRow()));
            }

            // Admin status is read for UserInfo.EntityId, the current user, not for twUserId. It
            // overwrites UserInfo.IsAdmin on every call.
            UserInfo.IsAdmin = _userPerms.IsAdmin(UserInfo.EntityId);
        }

        /// <summary>
        /// Copies the record id, key, description, module and the five permission flags straight
        /// from the role DTO.
        /// </summary>
        private dsRolePermissionIds.RolePermissionIdsRow Convert(RolePermissionDto rolePerm, dsRolePermissionIds.RolePermissionIdsRow row)
        {
            row.recordId = rolePerm.RecordId;
            row.permissionKey = rolePerm.PermissionKey;
            row.description = rolePerm.Description;
            row.moduleId = rolePerm.ModuleId;
            row._view = rolePerm.CanView;
            row._add = rolePerm.CanAdd;
            row._edit = rolePerm.CanEdit;
            row._delete = rolePerm.CanDelete;
            row._execute = rolePerm.CanExecute;

            return row;
        }

        /// <summary>
        /// Differs from the role overload in two places: description comes from Permission, and
        /// ModuleId is cast to byte.
        /// </summary>
        private dsRolePermissionIds.RolePermissionIdsRow Convert(UserPermissionDto userPerm, dsRolePermissionIds.RolePermissionIdsRow row)
        {
            row.recordId = userPerm.RecordId;
            row.permissionKey = userPerm.PermissionKey;
            row.description = userPerm.Permission;
            // If ModuleId is a wider integer, the default unchecked cast keeps only the low eight
            // bits, so 300 would become 44.
            row.moduleId = (byte)userPerm.ModuleId;
            row._view = userPerm.CanView;
            row._add = userPerm.CanAdd;
            row._edit = userPerm.CanEdit;
            row._delete = userPerm.CanDelete;
            row._execute = userPerm.CanExecute;

            return row;
        }
    }
}
