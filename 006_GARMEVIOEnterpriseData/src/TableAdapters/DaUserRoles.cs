/*
 * Bridges a typed user-roles DataTable and the user permissions service. FillByUserId loads one
 * user's roles for the current organization into the table, and Update sends an edited DataSet
 * back to the service.
 */
using System;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaUserRoles : IDaUserRoles
    {
        private readonly IUserPermissionsService _users;

        public DaUserRoles(IUserPermissionsService users)
        {
            _users = users;
        }

        public void FillByUserId(dsUserRoles.UserRolesDataTable dataTable, object userId)
        {
            // userId must be a boxed Guid; any other value fails the cast before the table is
            // touched.
            var roles = _users.GetUserRoles(UserInfo.OrgId, (Guid) userId);
            dataTable.Clear();

            foreach (var ur in roles)
            {
                dataTable.AddUserRolesRow(ur.RecordId, ur.UserId, ur.RoleId);
            }
            dataTable.AcceptChanges();
        }
        public void Update(DataSet data)
        {
            _users.UpdateUserRoles(data);
        }
    }
}
