namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// A permission of a platform role (IUserPermissionsService.GetPlatformRolePermissions).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class PlatformRolePermissionDto
    {
    }
}
