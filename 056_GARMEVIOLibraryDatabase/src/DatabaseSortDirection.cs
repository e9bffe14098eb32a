/*
 * Sort direction for paging columns; ASC is 0 and the default.
 */
namespace GARMEVIO.Library.Database
{
    public enum DatabaseSortDirection
    {
        ASC,DESC
    }
}
