namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// The module a favourite belongs to (IFavoritesService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public enum FavoritesModule
    {
    }
}
