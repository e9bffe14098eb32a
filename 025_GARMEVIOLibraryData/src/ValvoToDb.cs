/*
 * Creates and opens a SqlConnection, and the caller owns and disposes the returned connection.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace GARMEVIO.Library.Data {
    public static class ValvoToDB {
        public static DbConnection Open(string connectionString) {
            var connection = new SqlConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}
