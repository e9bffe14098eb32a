namespace GARMEVIO.Safety.Contracts.Flag
{
    /// <summary>
    /// A flag definition (ISafetyFlagsService.GetFlagDto).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class Flag
    {
    }
}
