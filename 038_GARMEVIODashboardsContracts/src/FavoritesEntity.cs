namespace GARMEVIO.Dashboards.Contracts
{
    /// <summary>
    /// A favourite row as an entity of a ChangeSet (IFavoritesService.Save, GetFavoritesEntity).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class FavoritesEntity
    {
    }
}
