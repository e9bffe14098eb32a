/*
 * Builds a parameterized UPDATE that sets every dictionary column except the key column and
 * filters on the key, sending null values as DBNull. data must also hold the key column, since its
 * value feeds the key parameter in the WHERE clause.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace GARMEVIO.Core.Data.Sql
{
	public static class UpdateBuilder
	{
		public static DbCommand Build(string partitionId, string tableName, string pkColName, Dictionary<string, object> data)
		{
			var retVal = new SqlCommand { CommandText = ToSql(partitionId, tableName, pkColName, data).ToString() };
			foreach (var key in data.Keys)
			{
				retVal.Parameters.AddWithValue(key, data[key] ?? System.Convert.DBNull);
			}
			return retVal;
		}

		static StringBuilder ToSql(string partitionId, string tableName, string pkColName, Dictionary<string, object> data)
		{
			var sqlStr = new StringBuilder();
			var hasSchema = tableName.Contains(".");
			if (hasSchema)
			{
				// Splits at the first dot, so "dbo.Users" becomes [dbo].[Users].
				var schemaName = tableName.Substring(0, tableName.IndexOf("."));
				var tblName = tableName.Substring(tableName.IndexOf(".") + 1);
				sqlStr.AppendFormat("UPDATE [{0}].[{1}] SET", schemaName, tblName);
			}
			else
			{
				sqlStr.AppendFormat("UPDATE [{0}] SET", tableName);
			}
			foreach (var keyValuePair in data)
			{
				// The key column is skipped in SET but still gets a parameter in Build.
				if (keyValuePair.Key == pkColName) continue;
				sqlStr.AppendLine();
				sqlStr.AppendFormat("[{0}] = @{0},", keyValuePair.Key);
			}
			// Removes the comma after the last SET item.
			sqlStr.Remove(sqlStr.Length - 1, 1);
			sqlStr.AppendLine();
			sqlStr.AppendFormat("WHERE [{0}] = @{0}", pkColName);
			// Only this exact partitionId appends "-- no orgId". Once lowercased, this is the
			// marker that makes CommandTextOrgIdAuditor skip its check.
			if (partitionId == "NoPartitionId")
			{
				sqlStr.AppendLine();
				sqlStr.Append("-- no orgId");
			}
			return sqlStr;
		}
	}
}
