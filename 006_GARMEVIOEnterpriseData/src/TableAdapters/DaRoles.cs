/*
 * Loads the roles of a given organization into a typed table and forwards role changes, removals
 * and member lookups to the user permissions service. Fill takes orgId as a parameter rather than
 * reading it from UserInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaRoles : IDaRoles
    {
        private readonly IUserPermissionsService _userPerms;

        public DaRoles(IUserPermissionsService userPerms)
        {
            _userPerms = userPerms;
        }

        /// <summary>
        /// Clears the table first and accepts changes after adding, so the table holds only this
        /// organization's roles, all marked unchanged.
        /// </summary>
        public void Fill(dsRoles.RolesDataTable dataTable, string orgId)
        {
            var roles = _userPerms.GetRoles(orgId);

            dataTable.Clear();
            foreach (RoleDto dto in roles)
            {
                dataTable.AddRolesRow(Convert(dto, dataTable.NewRolesRow()));
            }
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Removes the user from the role through the service and leaves any loaded roles table as
        /// it is.
        /// </summary>
        public void RemoveRole(Guid entityId, Guid roleId)
        {
            _userPerms.RemoveUserFromRole(entityId, roleId);
        }

        public void Update(DataSet data)
        {
            _userPerms.UpdateRoles(data);
        }

        public IEnumerable<string> GetUserDescriptionsInRole(string orgId, Guid roleId)
        {
            return _userPerms.GetUserDescriptionsInRole(orgId, roleId);            
        }

        /// <summary>
        /// Only RoleId, organizationId and Name are copied from the DTO.
        /// </summary>
        private dsRoles.RolesRow Convert(RoleDto dto, dsRoles.RolesRow row)
        {
            row.RoleId = dto.RoleId;
            row.organizationId = dto.OrgId;
            row.Name = dto.Name;

            return row;
        }
    }
}
