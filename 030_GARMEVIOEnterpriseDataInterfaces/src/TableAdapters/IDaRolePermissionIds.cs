/*
 * Loads a caller's typed role permission id table in three ways: with no filter, by int module id,
 * or by the untyped twUserId argument of FillByUserName.
 */
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IDaRolePermissionIds
    {
        void Fill(dsRolePermissionIds.RolePermissionIdsDataTable dataTable);

        void FillByModuleId(dsRolePermissionIds.RolePermissionIdsDataTable dataTable, int moduleId);

        void FillByUserName(dsRolePermissionIds.RolePermissionIdsDataTable dataTable, object twUserId);
    }
}
