/*
 * Bridges DbCommand objects to the project's database types and fills DataTables from a reader.
 * Fill and FillAsync share AddColumns, so a result set produces the same table shape whether it is
 * read synchronously or asynchronously.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Library.Data {
    public static class DbCommandExtensions {
        /// <summary>
        /// Copies the name, value and size of each parameter, along with the text and timeout. The
        /// caller states whether the command writes, because the command itself cannot tell.
        /// </summary>
        public static DatabaseCommand ToDatabaseCommand(this DbCommand dbCommand, bool performsWrites) {
            var prms = new List<DatabaseParameter>();
            foreach (DbParameter p in dbCommand.Parameters) {
                prms.Add(new DatabaseParameter(p.ParameterName, p.Value, p.Size));
            }
            return new DatabaseCommand(dbCommand.CommandText, performsWrites, prms, dbCommand.CommandTimeout);
        }

        public static string PrettyPrint(this DbCommand command) {
            var builder = new StringBuilder();
            builder.Append("commandText: ");
            builder.AppendLine(command.CommandText);
            // The loop casts every parameter to SqlParameter, so this is meant for SQL Server
            // commands.
            foreach (SqlParameter sqlParameter in command.Parameters) {
                builder.AppendLine($"Parameter {{ {sqlParameter.ParameterName}: {sqlParameter.Value} }}");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds columns from the reader's schema and then adds rows. Without rows the table gets
        /// neither columns nor rows. The table must not already have columns with these names, and
        /// the reader is disposed when done.
        /// </summary>
        public static void Fill(this DbCommand command, DataTable table) {
            using (var reader = command.ExecuteReader()) {
                if (!reader.HasRows) {
                    return;
                }

                AddColumns(table, reader);

                // One buffer is reused for every row. Rows.Add copies the values into a new
                // DataRow, so overwriting the buffer on the next Read leaves earlier rows intact.
                var values = new object[reader.FieldCount];
                while (reader.Read()) {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
        }

        /// <summary>
        /// Follows Fill step for step, awaiting the reader and each Read. It keeps the same rule
        /// that an empty result adds no columns.
        /// </summary>
        public static async Task FillAsync(this DbCommand command, DataTable table) {
            using (var reader = await command.ExecuteReaderAsync()) {
                if (!reader.HasRows) {
                    return;
                }

                AddColumns(table, reader);

                var values = new object[reader.FieldCount];
                while (await reader.ReadAsync()) {
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
        }

        /// <summary>
        /// Maps each schema row (one per result column) to a DataColumn with its name, CLR type and
        /// nullability. A name already present in the table makes Columns.Add throw.
        /// </summary>
        private static void AddColumns(DataTable table, IDataReader reader) {
            var columns = reader.GetSchemaTable();
            foreach (DataRow row in columns.Rows) {
                var column = new DataColumn {
                    AllowDBNull = (bool)row["AllowDBNull"],
                    ColumnName = (string)row["ColumnName"],
                    DataType = (System.Type)row["DataType"]
                };

                table.Columns.Add(column);
            }
        }
    }
}
