namespace GARMEVIO.Safety.Contracts.Users
{
    /// <summary>
    /// A unified-login user found by ISafetyUserService.CheckIsUnifiedUser.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class UnifiedUserDto
    {
    }
}
