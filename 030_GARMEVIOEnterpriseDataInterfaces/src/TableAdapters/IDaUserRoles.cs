/*
 * Fills a caller-owned typed user roles table for an untyped user id, and saves changes through a
 * DataSet.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaUserRoles
    {
        void FillByUserId(dsUserRoles.UserRolesDataTable dataTable, object userId);

        void Update(System.Data.DataSet data);
    }
}
