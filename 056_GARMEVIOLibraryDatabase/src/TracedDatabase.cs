/*
 * Decorates another IDatabase by writing each batch to its own file in a traces folder before
 * running it. Each command becomes one JSON line holding its SQL and parameter values as strings,
 * so a batch of three commands gives a three-line file.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Database
{
    /// <summary>
    /// Writes traces for queries
    /// </summary>
    public class TracedDatabase : IDatabase
    {
        private readonly IDatabase _database;
        private readonly string _tracesFolder;

        public TracedDatabase(IDatabase database, string tracesFolder)
        {
            database.AssertNotNull();
            tracesFolder.AssertNotNullOrWhitespace();

            _database = database;
            _tracesFolder = tracesFolder;
        }

        public string DbName => _database.DbName;

        public List<DatabaseResult> Execute(string partitionId, List<DatabaseCommand> commands, IsolationLevel? isolationLevel)
        {
            // Tracing happens first, so the file exists even if execution fails, and a failed file
            // write stops the batch from running.
            WriteTraces(commands);
            return _database.Execute(partitionId, commands, isolationLevel);
        }

        private void WriteTraces(List<DatabaseCommand> commands)
        {
            var now = DateTimeOffset.UtcNow;
            // Ticks make the names sort by time, and the GUID keeps names unique when two calls
            // share a tick.
            var filename = now.Ticks + "_" + Guid.NewGuid().ToString("N") + ".sqltrace";
            var fullpath = Path.Combine(_tracesFolder, filename);
            var trace = new StringBuilder();
            foreach (var c in commands)
            {
                trace.AppendLine(ToTrace(c));
            }
            File.WriteAllText(fullpath, trace.ToString());
        }

        private string ToTrace(DatabaseCommand command)
        {
            var req = new SqlRequest { Sql = command.AnsiSql };
            foreach (var param in command.Parameters)
            {
                // Null entries in the list are skipped; each other value is stored via ToString.
                if (param != null)
                {
                    req.Parameters.Add(param.Name, param.Value.ToString());
                }
            }
            return Json.Serialize(req);
        }

        /// <summary>
        /// Shape serialised into each trace line.
        /// </summary>
        public class SqlRequest
        {
            public SqlRequest()
            {
                Parameters = new NameValueCollection();
            }

            public string Sql { get; set; }
            public NameValueCollection Parameters { get; set; }
        }
    }
}
