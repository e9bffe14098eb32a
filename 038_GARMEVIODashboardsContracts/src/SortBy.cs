/*
 * Chooses the sort key for FindData, where None (0) is the default; the other four keys have fixed
 * values 1 to 4.
 */
namespace GARMEVIO.Dashboards.Contracts
{
    public enum SortBy
    {
        None = 0,
        Date = 1,
        Category = 2,
        Entity = 3,
        ScopePoint = 4
    }
}
