/*
 * Entity access keyed by TWEntity Guid: a description lookup, a model lookup, typed table fills
 * and reads, and employee image save, URL and delete calls scoped by org id and employee Guid.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models.Lists;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaTWEntities
    {
        // Make this method for each table in the Data Table Adapter
        string GetDescription(Guid twEntityId);

        /// <summary>
        /// Fills entities for one stockpoint, filtered by a type string and by both the deleted and
        /// the inactive flags.
        /// </summary>
        void FillByStockpointAndType(dsEntityView.TWEntitiesDataTable dataTable, Guid stockpointId, string type, bool deleted, bool inactive);

        void FillByTWEntityId(dsEntityView.TWEntitiesDataTable dataTable, Guid twEntityId);

        TWEntity GetByTWEntityId(Guid twEntityId);

        dsEntityView.TWEntitiesDataTable GetDataByTWEntityId(Guid twEntityId);

        void SaveEmployeeImage(string orgId, Guid employeeId, byte[] image);

        Uri GetEmployeeImageUrl(string orgId, Guid employeeId);

        void DeleteEmployeeImage(string orgId, Guid employeeId);
    }
}
