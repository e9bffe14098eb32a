/*
 * Moves whole tables between SQL Server and DataTables. Exports run a SELECT through
 * ObsoleteSqlServer.Fill, passing the org id as both the partition id and the @orgId parameter,
 * with a 90-second timeout. ImportTable streams a DataTable into an existing table with
 * SqlBulkCopy and reports progress through a callback. All schema, table and column names go
 * through QuoteName before they are placed inside brackets.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data {
    public static class EtlExtension {
        /// <summary>
        /// Exports a full table based on the organization id column, by filling it into a Data Table.
        /// </summary>
        public static DataTable ExportTable(this ObsoleteSqlServer db, string schemaName, string tableName, string orgIdColumnName, string orgId) {
            var cb = new CommandBuilder()
                .CommandText(
                    $@"
                SELECT *
                FROM [{QuoteName(schemaName)}].[{QuoteName(tableName)}]
                WHERE [{QuoteName(orgIdColumnName)}] = @orgId")
                .AddParam("orgId", orgId);

            using (var command = cb.Create()) {
                var dt = new DataTable(tableName);
                db.Fill(orgId, command, dt, 90);
                return dt;
            }
        }

        public static DataTable ExportTableWithWhere(this ObsoleteSqlServer db, string schemaName, string tableName, string orgId, string whereClause) {
            var command = $@"
                SELECT *
                FROM [{QuoteName(schemaName)}].[{QuoteName(tableName)}]
                {whereClause} ";

            var cb = new CommandBuilder()
                .CommandText(command)
                .AddParam("orgId", orgId);

            using (var cmd = cb.Create()) {
                var dt = new DataTable(tableName);
                db.Fill(orgId, cmd, dt, 90);
                return dt;
            }
        }

        public static void ImportTable(this ObsoleteSqlServer sqlServer, DataTable dt, string schema, string tableName, Action<string> statusUpdate) {
            using (var conn = sqlServer.GetConnection()) {
                conn.Open();
                var rows = dt.Rows.Count;
                long processed = 0;
                var tbl = $"[{QuoteName(schema)}].[{QuoteName(tableName)}]";

                using (var sqlBulk = new SqlBulkCopy(conn)) {
                    // A timeout of 0 means the copy has no time limit. Rows go to the server in
                    // batches of 1000. SqlRowsCopied fires after every 1000 rows, so a 2500-row
                    // table reports at 1000 and 2000 only.
                    sqlBulk.BulkCopyTimeout = 0;
                    sqlBulk.BatchSize = 1000;
                    sqlBulk.NotifyAfter = 1000;
                    sqlBulk.DestinationTableName = tbl;
                    sqlBulk.SqlRowsCopied += (sender, args) => {
                        processed = args.RowsCopied;
                        statusUpdate?.Invoke($"{tableName} - {Convert.ToInt32(processed)} of {rows}");
                    };

                    sqlBulk.WriteToServer(dt);
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Doubles closing brackets so a name stays inside its [ ] delimiters. For example, a]b
        /// becomes a]]b. A null name stays null.
        /// </summary>
        private static string QuoteName(string name) {
            return name?.Replace("]", "]]");
        }
    }
}
