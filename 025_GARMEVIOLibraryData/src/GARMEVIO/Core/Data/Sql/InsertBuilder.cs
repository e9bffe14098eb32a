/*
 * Builds a parameterized SQL Server INSERT from a column-to-value dictionary: each key becomes a
 * bracketed column and a same-named parameter, and null values are sent as DBNull.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace GARMEVIO.Core.Data.Sql
{
    public static class InsertBuilder
    {
        public static DbCommand Build(string tableName, Dictionary<string, object> data)
        {
            var retVal = new SqlCommand {CommandText = ToSql(tableName, data).ToString()};
            foreach (var key in data.Keys)
            {
                // Parameter names are the bare keys, matching the @key placeholders that ToSql
                // writes from the same Keys order.
                retVal.Parameters.AddWithValue(key, data[key] ?? System.Convert.DBNull);
            }
            return retVal;
        }

        static StringBuilder ToSql(string tableName, Dictionary<string, object> data)
        {
            var sqlStr = new StringBuilder();

            // Example: table Users with keys Name and Age gives "INSERT Users ([Name],[Age])" and
            // then " VALUES (@Name,@Age)" on the next line. The table name is inserted without
            // brackets.
            sqlStr.AppendFormat("INSERT {0}", tableName);
            sqlStr.AppendFormat(" (");
            foreach (var key in data.Keys)
            {
                sqlStr.Append("[" + key + "],");
            }
            sqlStr.Remove(sqlStr.Length - 1, 1);
            sqlStr.AppendLine(")");
            sqlStr.AppendFormat(" VALUES (");
            foreach (var key in data.Keys)
            {
                sqlStr.Append("@" + key + ",");
            }
            sqlStr.Remove(sqlStr.Length - 1, 1);
            sqlStr.AppendLine(")");

            return sqlStr;
        }
    }
}
