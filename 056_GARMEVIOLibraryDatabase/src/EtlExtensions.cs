/*
 * Builds SELECT * queries that export a table's rows for one organisation id, runs them as read
 * commands through GetTable with that id as the partition, and names the returned DataTable after
 * the table.
 */
using System.Data;

namespace GARMEVIO.Library.Database
{
    public static class EtlExtensions
    {
        public static DataTable ExportTable(this IDatabase db, string schemaName, string tableName, string orgIdColumnName, string orgId)
        {
            string sql = $@"
                SELECT *
                FROM [{EscapeIdentifier(schemaName)}].[{EscapeIdentifier(tableName)}] 
                WHERE [{EscapeIdentifier(orgIdColumnName)}] = @orgId";

            DatabaseCommand cmd = new DatabaseCommandBuilder()
                .CommandText(sql)
                .AddParam("orgId", orgId)
                .Create(performsWrites: false);

            var table = db.GetTable(orgId, cmd);
            table.TableName = tableName;

            return table;
        }

        public static DataTable ExportTableWithWhere(this IDatabase db, string schemaName, string tableName, string orgId, string whereClause)
        {
            // whereClause goes into the SQL verbatim; the @orgId parameter is still bound, so the
            // clause may refer to it.
            string sql = $@"
                SELECT *
                FROM [{EscapeIdentifier(schemaName)}].[{EscapeIdentifier(tableName)}] 
                {whereClause} ";

            DatabaseCommand cmd = new DatabaseCommandBuilder()
                .CommandText(sql)
                .AddParam("orgId", orgId)
                .Create(performsWrites: false);

            var table = db.GetTable(orgId, cmd);
            table.TableName = tableName;

            return table;
        }

        private static string EscapeIdentifier(string name)
        {
            // Doubling a closing bracket keeps the name inside its [ ] quoting, e.g. a]b becomes
            // [a]]b]; null stays null.
            return name?.Replace("]", "]]");
        }
    }
}
