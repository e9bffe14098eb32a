namespace GARMEVIO.Safety.Contracts.AdministratorDB
{
    /// <summary>
    /// Result of an administrator sign-in (IAdministratorDBService.AdminUserAuthentication).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class AdminLoginDto
    {
    }
}
