/*
 * Decorates another IDatabase with metrics: it counts the batch's read and write commands, times
 * the inner call, then adds up rows returned and rows affected across the results and reports each
 * count only when it is above zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Metrics;

namespace GARMEVIO.Library.Database
{
    public class StatDatabase : IDatabase
    {
        private readonly IStatsCollector _stats;
        private readonly IDatabase _inner;

        public StatDatabase(IDatabase inner, IStatsCollector stats)
        {
            _inner = inner;
            _stats = stats;
        }

        public string DbName => _inner.DbName;

        public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel)
        {
            var write = commands.Where(c => c.PerformsWrites).Count();
            var read = commands.Where(c => !c.PerformsWrites).Count();

            if (read > 0)
            {
                _stats.Increment("database.commands.read", read, 1.0);
            }
            if (write > 0)
            {
                _stats.Increment("database.commands.write", write, 1.0);
            }

            List<DatabaseResult> results;
            // The timer scope is disposed when the using block ends, also when Execute throws; the
            // row counters after it are then skipped.
            using (_stats.Time("database.commands.duration", 1.0))
            {
                results = _inner.Execute(partitionId, commands, isolationLevel);
            }

            // Rows read sum the table row counts, e.g. tables of 3 and 5 rows report 8.
            var reads = results.Sum(r => r.Table.Rows.Count);
            var writes = results.Sum(r => r.Affected);

            if (reads > 0)
            {
                _stats.Increment("database.rows.reads", reads, 1.0);
            }
            if (writes > 0)
            {
                _stats.Increment("database.rows.writes", writes, 1.0);
            }

            return results;
        }
    }
}
