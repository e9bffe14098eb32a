using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaRolePermissionXRef
    {
        // Make this method for each table in the Data Table Adapter
        void FillByRoleAndModule(dsRolePermissionXref.RolePermissionXrefDataTable dataTable, object roleId, int moduleId);

        // Make this method for each table in the Data Table Adapter
        void FillByRoleId(dsRolePermissionXref.RolePermissionXrefDataTable dataTable, object roleId);

        // Make this method for each table in the Data Table Adapter
        void Update(System.Data.DataSet data);
    }
}
