namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A navigation key posted as a favourite (IFavoritesService.PostFavorites).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FavoritesNavKey
    {
    }
}
