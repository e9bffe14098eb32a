namespace GARMEVIO.Safety.Contracts.Users
{
    /// <summary>
    /// An identity's user in one module (AuthenticatedUser.AdminUser, InspectionUser, ...).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ApplicationUser
    {
    }
}
