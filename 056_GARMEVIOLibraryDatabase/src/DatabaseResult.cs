/*
 * Result of one command: an affected-row count that must be non-negative, and the returned
 * DataTable, stored without a null check.
 */
using System.Data;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Database
{
    public class DatabaseResult
    {
        public int Affected { get; private set; }
        public DataTable Table { get; private set; }

        public DatabaseResult(int affected, DataTable table)
        {
            affected.AssertGreaterThanOrEqualTo(0);
            Affected = affected;
            Table = table;
        }
    }
}
