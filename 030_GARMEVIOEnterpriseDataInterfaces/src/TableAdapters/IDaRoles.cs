using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaRoles
    {
        // Make this method for each table in the Data Table Adapter
        void Fill(dsRoles.RolesDataTable dataTable, string orgId);

        /// <summary>
        /// Removes one role from one entity.
        /// </summary>
        void RemoveRole(Guid entityId, Guid roleId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);

        /// <summary>
        /// Returns descriptions of the users who hold a role.
        /// </summary>
        IEnumerable<string> GetUserDescriptionsInRole(string orgId, Guid roleId);
    }
}
