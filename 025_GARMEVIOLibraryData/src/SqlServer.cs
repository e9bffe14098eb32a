/*
 * Runs SqlCommands against one connection string. Before a command runs, it can pass through a
 * tenancy audit and a trace log. Fill runs on a fresh connection, while GetValue, GetList and
 * ExecuteNonQuery go through SqlServerDatabaseAdapter, which opens its own connection for each
 * call. The adapter disposes the commands it runs, so a command passed to those three methods is
 * disposed when the call returns. Most methods also require a non-blank partition id, which is
 * checked but not otherwise used here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;
using GARMEVIO.Core.Data.Sql;
using GARMEVIO.Library.Data.Mapping;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share;
using GARMEVIO.Library.Share.Linq;

namespace GARMEVIO.Library.Data {
    public class ObsoleteSqlServer {
        public const string NoPartitionId = "NoPartitionId";
        private readonly string _sqlConn;
        private readonly IDatabaseAdapter _adapter;
        /// <summary>
        /// When false, AuditCommand does nothing, so no command text is checked for org id rules.
        /// </summary>
        private readonly bool _enforceTennancyConstraints;
        public static bool VerboseTracing = false;
        public static string TraceFolder = null;
        private readonly ILog _log;

        public ObsoleteSqlServer(string connectionString, bool enforceTennancyConstraints, ILog log = null) {
            _sqlConn = connectionString;
            _adapter = new SqlServerDatabaseAdapter(connectionString);
            _enforceTennancyConstraints = enforceTennancyConstraints;
            _log = log;
        }

        /// <summary>
        /// Writes the command text and each parameter's name and value at trace level. It does
        /// nothing when no logger was given.
        /// </summary>
        private void Log(DbCommand command) {
            if (_log == null)
                return;

            var builder = new StringBuilder();

            builder.Append("sql: ");
            builder.AppendLine(command.CommandText);
            foreach (DbParameter param in command.Parameters) {
                builder.AppendLine($"Parameter {{ {param.ParameterName}: {param.Value} }}");
            }

            _log.Trace($"SqlServer: {builder}");
        }

        /// <summary>
        /// Unlike the adapter path, this leaves the command undisposed. It stays attached to the
        /// closed connection for the caller to dispose.
        /// </summary>
        public void Fill(string partitionId, DbCommand command, DataTable table, int timeout = 90) {
            partitionId.AssertNotNullOrWhitespace();
            AuditCommand(command);
            Log(command);

            using (var connection = new SqlConnection(_sqlConn)) {
                command.Connection = connection;
                command.CommandTimeout = timeout;
                connection.Open();
                var adapter = new SqlDataAdapter((SqlCommand)command);
                adapter.Fill(table);
                connection.Close();
            }
        }

        public object GetValue(string partitionId, DbCommand command, bool throwIfNoResult = true) {
            partitionId.AssertNotNullOrWhitespace(nameof(partitionId));
            AuditCommand(command);
            Log(command);

            // Only the first column of the first row is read. For example, SELECT 1 on a matching
            // row yields 1, and an empty result yields null.
            var data = _adapter.Fetch(command);
            object value = null;
            if (data.Rows.Count > 0) {
                value = data.Rows[0][0];
            }


            // DBNull returns null before the throw check runs, so a NULL result never throws, even
            // when throwIfNoResult is true.
            if (value == DBNull.Value) {
                return null;
            }

            // This throws only when no row came back. The message holds the command text and its
            // parameters.
            if (value == null & throwIfNoResult) {
                throw new SqlNoResultException(Environment.NewLine + command.PrettyPrint());
            }

            return value;
        }

        public int ExecuteNonQuery(DbCommand command) {
            AuditCommand(command);
            Log(command);
            // Returns the first affected-row count from the adapter, or 0 when the sequence is
            // empty.
            return _adapter.Execute(command.AsEnumerable()).FirstOrDefault();
        }

        [Obsolete("Use IDatabase instead")]
        public List<T> GetList<T>(string partitionId, DbCommand command) where T : new() {
            partitionId.AssertNotNullOrWhitespace();
            AuditCommand(command);
            Log(command);

            var data = _adapter.Fetch(command);
            var list = new List<T>();
            // Each row goes through NestedMapper, so dotted column names fill nested properties of
            // T.
            var mapper = new NestedMapper(typeof(T));
            foreach (DataRow row in data.Rows) {
                var item = (T)mapper.GetData(row);
                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Returns an unopened connection that the caller owns and must dispose.
        /// </summary>
        public SqlConnection GetConnection() {
            return new SqlConnection(_sqlConn);
        }

        private void AuditCommand(DbCommand command) {
            if (!_enforceTennancyConstraints) {
                return;
            }

            // Only text commands are audited. Stored procedure calls and table-direct commands
            // skip the check.
            if (command.CommandType == CommandType.Text) {
                CommandTextOrgIdAuditor.Audit(command.CommandText);
            }
        }
    }

    internal class SqlServerDatabaseAdapter : IDatabaseAdapter {
        private readonly string _connString;

        public SqlServerDatabaseAdapter(string connString) {
            _connString = connString;
        }

        /// <summary>
        /// All commands share one connection, opened once by the first Execute. ToList forces every
        /// command to run inside the using, before the connection is disposed.
        /// </summary>
        public IEnumerable<int> Execute(IEnumerable<DbCommand> commands) {
            using (var connection = new SqlConnection(_connString)) {
                return commands.Select(c => Execute(connection, c)).ToList();
            }
        }

        public DataTable Fetch(DbCommand command) {
            using (var connection = new SqlConnection(_connString)) {
                // Disposes the caller's command after filling the table.
                using (command) {
                    command.Connection = connection;
                    connection.Open();
                    var table = new DataTable();
                    var adapter = new SqlDataAdapter((SqlCommand)command);
                    adapter.Fill(table);
                    return table;
                }
            }
        }

        private static int Execute(DbConnection connection, DbCommand command) {
            using (command) {
                command.Connection = connection;
                if (connection.State != ConnectionState.Open) {
                    connection.Open();
                }
                int result = command.ExecuteNonQuery();
                return result;
            }
        }
    }
}
