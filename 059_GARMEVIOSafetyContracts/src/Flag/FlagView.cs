namespace GARMEVIO.Safety.Contracts.Flag
{
    /// <summary>
    /// A flag with its org value (ISafetyFlagsService.GetAllSafetyActiveOrgFlags, GetSafetyOrgFlagByFlagId).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FlagView
    {
    }
}
