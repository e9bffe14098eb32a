/*
 * Loads the cross-reference between roles and permissions into a typed table and sends edits back
 * through the user permissions service. Both fill methods clear the table, add one row per
 * returned DTO and accept changes. They differ only in whether the service filters by module as
 * well as by role. Update passes the DataSet to UpdateRolePermissions.
 */
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaRolePermissionXRef : IDaRolePermissionXRef
    {
        private readonly IUserPermissionsService _userPerms;

        public DaRolePermissionXRef(IUserPermissionsService userPerms)
        {
            _userPerms = userPerms;
        }

        public void FillByRoleAndModule(dsRolePermissionXref.RolePermissionXrefDataTable dataTable, object roleId, int moduleId)
        {
            // roleId must be a boxed Guid. moduleId is narrowed to byte for the service, so in an
            // unchecked context values above 255 wrap; for example, 256 becomes 0.
            var results = _userPerms.GetRolePermissionXrefs((System.Guid)roleId, (byte)moduleId);

            dataTable.Clear();
            foreach (RolePermissionXRefDto dto in results)
            {
                dataTable.AddRolePermissionXrefRow(Convert(dto, dataTable.NewRolePermissionXrefRow()));
            }
            // Accepting changes marks the loaded rows unchanged, so only later edits show up as
            // changes in the DataSet passed to Update.
            dataTable.AcceptChanges();
        }

        public void FillByRoleId(dsRolePermissionXref.RolePermissionXrefDataTable dataTable, object roleId)
        {
            // Same as FillByRoleAndModule, but it uses the service overload that takes only the
            // role.
            var results = _userPerms.GetRolePermissionXrefs((System.Guid)roleId);

            dataTable.Clear();
            foreach (RolePermissionXRefDto dto in results)
            {
                dataTable.AddRolePermissionXrefRow(Convert(dto, dataTable.NewRolePermissionXrefRow()));
            }
            dataTable.AcceptChanges();
        }

        public void Update(DataSet data)
        {
            _userPerms.UpdateRolePermissions(data);
        }

        /// <summary>
        /// Each row gets the record id, the role and permission ids, and the view, add, edit,
        /// delete and execute flags.
        /// </summary>
        private dsRolePermissionXref.RolePermissionXrefRow Convert(RolePermissionXRefDto dto, dsRolePermissionXref.RolePermissionXrefRow row)
        {
            row.recordId = dto.RecordId;
            row.roleId = dto.RoleId;
            row.permissionId = dto.PermissionId;

            row._view = dto.CanView;
            row._add = dto.CanAdd;
            row._edit = dto.CanEdit;
            row._delete = dto.CanDelete;
            row._execute = dto.CanExecute;

            return row;
        }
    }
}
