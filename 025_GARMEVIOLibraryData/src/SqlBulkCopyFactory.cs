/*
 * Creates SqlBulkCopy instances that all target one stored connection string.
 */
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data {
    public class SqlBulkCopyFactory {
        private readonly string _connectionString;

        public SqlBulkCopyFactory(string connectionString) {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Uses the options only when they are supplied. Otherwise it calls the
        /// connection-string-only constructor.
        /// </summary>
        public SqlBulkCopy Create(SqlBulkCopyOptions? options = null) {
            if (options.HasValue)
                return new SqlBulkCopy(_connectionString, options.Value);
            else
                return new SqlBulkCopy(_connectionString);
        }
    }
}
