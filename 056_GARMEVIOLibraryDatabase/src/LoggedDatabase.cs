/*
 * Decorates another IDatabase with logging: before running a batch it writes each command's text
 * into a buffer, adds the batch duration on success, logs the exception and rethrows on failure,
 * and always emits the buffer as a trace entry at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Database
{
    public class LoggedDatabase : IDatabase
    {
        private readonly IDatabase _database;
        private readonly ILog _log;

        public LoggedDatabase(IDatabase database, ILog log)
        {
            _database = database;
            _log = log;
        }

        public string DbName => _database.DbName;

        public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel = null)
        {
            var sb = new StringBuilder();
            foreach (var c in commands)
            {
                sb.AppendLine("Database: " + c);
            }
            var start = DateTime.UtcNow;
            try
            {
                var dr = _database.Execute(partitionId, commands, isolationLevel);
                var end = DateTime.UtcNow;
                var durationMs = Convert.ToInt64((end - start).TotalMilliseconds);
                sb.AppendLine("Batch duration: " + durationMs + "ms");
                return dr;
            }
            catch (Exception e)
            {
                _log.Exception(e);
                // throw; keeps the original stack trace; the finally block still traces the
                // commands, without a duration line.
                throw;
            }
            finally
            {
                _log.Trace(sb);
            }
        }
    }
}
