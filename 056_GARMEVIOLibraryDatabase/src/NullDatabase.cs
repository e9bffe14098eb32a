/*
 * IDatabase that runs nothing: each command gets a result with 0 affected rows and an empty table,
 * and DbName is null, so it never counts as partitioned.
 */
using System.Collections.Generic;
using System.Data;

namespace GARMEVIO.Library.Database
{
    public class NullDatabase : IDatabase
    {
        public string DbName => null;

        public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? IsolationLevel = null)
        {
            var results = new List<DatabaseResult>();
            foreach (var c in commands)
            {
                results.Add(new DatabaseResult(0, new DataTable()));
            }
            return results;
        }
    }
}
