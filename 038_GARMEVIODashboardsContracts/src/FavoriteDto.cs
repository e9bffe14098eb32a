namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A saved favourite (IFavoritesService.Get, Save, GetPossibilities).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FavoriteDto
    {
    }
}
