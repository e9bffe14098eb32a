namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// A flag value a release overrides (IReleaseService.GetFlagOverrides, GetFlagOverride).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class ReleaseFlagOverrideDto
    {
    }
}
