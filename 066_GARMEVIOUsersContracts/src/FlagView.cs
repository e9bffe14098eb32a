namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// A flag with its definition (IFlagsService.FindFlagViews, FindRemovedFlagViews).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FlagView
    {
    }
}
