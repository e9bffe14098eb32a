namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A favourite or favourite option as returned by IFavoritesService.GetFavorites / GetOptions.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class GetFavoriteDto
    {
    }
}
