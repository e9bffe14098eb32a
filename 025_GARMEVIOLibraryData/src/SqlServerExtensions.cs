using System.Collections.Generic;
using System.Data.Common;
using GARMEVIO.Core.Data.Sql;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Data {
    /// <summary>
    /// Upserts one row keyed on a primary-key column. It first checks whether the key exists, then
    /// updates or inserts using the project's builders. The two steps are separate commands, so a
    /// row added between them is not seen.
    /// </summary>
    public static class SqlServerExtensions {
        public static void Save(this ObsoleteSqlServer db, string partitionId, string tableName, string pkColName, Dictionary<string, object> data) {
            partitionId.AssertNotNullOrWhitespace();

            // The data must contain the key column, or the lookup throws KeyNotFoundException.
            if (Contains(db, partitionId, tableName, pkColName, data[pkColName])) {
                Update(db, partitionId, tableName, pkColName, data);
            }
            else {
                Insert(db, tableName, data);
            }
        }

        private static void Insert(ObsoleteSqlServer db, string tableName, Dictionary<string, object> data) {
            using (var command = InsertBuilder.Build(tableName, data)) {
                db.ExecuteNonQuery(command);
            }
        }

        private static void Update(ObsoleteSqlServer db, string partitionId, string tableName, string pkColName, Dictionary<string, object> data) {
            using (var command = UpdateBuilder.Build(partitionId, tableName, pkColName, data)) {
                db.ExecuteNonQuery(command);
            }
        }

        private static bool Contains(ObsoleteSqlServer db, string partitionId, string tableName, string pkColName, object pkValue) {
            // The table and key column names go into the SQL without brackets or QuoteName. The
            // key value is sent as the @id parameter.
            var commandText =
                $@"
                -- No orgId
                SELECT  1
                FROM    {tableName}
                WHERE   {pkColName} = @id ";
            var command = new CommandBuilder()
            .CommandText(commandText)
            .AddParam("id", pkValue)
            .Create();
            using (command) {
                // With throwIfNoResult false, a missing row yields null instead of an exception,
                // so null means the key is absent.
                var result = db.GetValue(partitionId, command, false);
                return result != null;
            }
        }
    }
}
