/*
 * One sort column and direction used to order paged results; the column name must not be null or
 * blank, and direction defaults to ascending.
 */
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Database
{
    public class DatabaseOrderBy
    {
        public DatabaseOrderBy(string column, DatabaseSortDirection sortOrder = DatabaseSortDirection.ASC)
        {
            column.AssertNotNullOrWhitespace();
            Column = column;
            SortOrder = sortOrder;
        }

        public string Column { get; private set; }
        public DatabaseSortDirection SortOrder { get; private set; }
    }
}
