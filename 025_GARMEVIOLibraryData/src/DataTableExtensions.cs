/*
 * Helpers for DataTable and DataRow that check and order columns, read Guid ids and nullable
 * values, write nulls as DBNull, and build a SELECT over a table's columns. They also convert
 * tables and sets to and from XML and base64 binary text. The id readers share one rule: a Guid
 * column is cast directly, and any other column is parsed from its string form, so those values
 * must be GUID text.
 */
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Data
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;

    public static class DataTableExtensions
    {
        /// <summary>
        /// Each listed column is moved to its list position in turn, and unlisted columns keep
        /// their relative order after them. Example: A,B,C with [C,A] becomes C,A,B. Every name
        /// must exist, since the name indexer yields null for an unknown column.
        /// </summary>
        public static void SetColumnsOrder(this DataTable table, List<string> columnNames)
        {
            int columnIndex = 0;
            foreach (var columnName in columnNames)
            {
                table.Columns[columnName].SetOrdinal(columnIndex);
                columnIndex++;
            }
        }
		/// <summary>
		/// A null type only checks that the column exists; otherwise its DataType must equal the
		/// given type exactly.
		/// </summary>
		public static void RequireKey(this DataTable table, string key, Type type = null)
		{
			if (!table.Columns.Contains(key) || !table.IsTypeColumn(key, type))
			{
				throw new ArgumentOutOfRangeException("key", key, "Table does not contain the given column");
			}
		}

		public static void RequireKeyIf(this DataTable table, string key, bool include, Type type = null)
		{
			if (include)
			{
				table.RequireKey(key, type);
			}
		}

        public class RowObjectPair<T>
        {
            public DataRow Row { get; set; }
            public T Object { get; set; }
        }

        /// <summary>
        /// Keeps table row order. Rows whose key is null or absent from the dictionary are skipped,
        /// and several rows may pair with the same object.
        /// </summary>
        public static IEnumerable<RowObjectPair<T>> GetRowObjectPairs<T>(this DataTable table, Dictionary<Guid, T> objects, string key)
        {
            var isGuid = table.IsGuidColumn(key);
            var retVal = new List<RowObjectPair<T>>();
            foreach (var row in table.Rows.OfType<DataRow>())
            {
                var id = row.FetchNullableId(key, isGuid);
                if (id.HasValue)
                {
                    T obj;
                    if (objects.TryGetValue(id.Value, out obj))
                    {
                        retVal.Add(new RowObjectPair<T>{Row = row, Object = obj});
                    }
                }
            }
            return retVal;
        }

        public static IEnumerable<Guid> GetIds(this DataTable table, string key)
        {
            var isGuid = table.IsGuidColumn(key);
            // Evaluated lazily, so a null or non-GUID key value throws only when the sequence is
            // enumerated; GetNullableIds skips nulls instead.
            return table.Rows.OfType<DataRow>().Select(row => row.FetchId(key, isGuid));
        }

		public static IEnumerable<Guid> GetNullableIds(this DataTable table, string key)
		{
            var isGuid = table.IsGuidColumn(key);
			return table.Rows.OfType<DataRow>().Select(row => row.FetchNullableId(key, isGuid)).Where(id => id.HasValue).Select(id => id.Value);
		}

		public static void AddColumn(this DataTable table, string columnName, Type type, bool shouldAdd = true)
		{
			// An existing column of the same name is left as it is, whatever its type.
			if (shouldAdd && !table.Columns.Contains(columnName))
			{
				table.Columns.Add(new DataColumn(columnName, type));
			}
		}

		/// <summary>
		/// Bind a null reference into a column by applying conversion to DBNull.Value
		/// </summary>
		public static void Bind(this DataRow row, string columnName, object from, bool shouldBind = true)
        {
            if(!shouldBind)
            {
                return;
            }
            if (from == null)
			{
				row[columnName] = System.Convert.DBNull;
			}else row[columnName] = from;
		}


		/// <summary>
		/// Bind a null reference into a column by applying conversion to DBNull.Value
		/// </summary>
		public static void LazyBind(this DataRow row, string columnName, Func<object> from, bool shouldBind = true)
        {
            if(!shouldBind)
            {
                return;
            }
            // The delegate is called only after the shouldBind check, so a skipped column never
            // computes its value.
            var val = from.Invoke();
            if (val == null)
			{
				row[columnName] = System.Convert.DBNull;
			}else row[columnName] = val;
		}

        public static Guid FetchId(this DataRow row, string columnName, bool isGuid = true)
        {
            // A null key throws in either branch: DBNull cannot be cast to Guid, and its empty
            // text is not a GUID. FetchNullableId handles nulls.
            return isGuid ? (Guid)row[columnName] : new Guid(row[columnName].ToString());
        }

		public static Guid? FetchNullableId(this DataRow row, string columnName, bool isGuid = true)
		{
			if (row.IsNull(columnName))
			{
				return null;
			}
			return isGuid ? (Guid) row[columnName] : new Guid(row[columnName].ToString());
        }

		public static string FetchString(this DataRow row, string columnName)
		{
		    // Returns "" both for a missing column and for a null value, so callers see both the
		    // same as an empty string.
		    if (!row.Table.Columns.Contains(columnName))
		        return "";
			if (row.IsNull(columnName))
			{
				return "";
			}
			return row[columnName].ToString();
		}

		public static DateTime? FetchDateTime(this DataRow row, string columnName)
		{
			// The cast unboxes, so the column must hold DateTime values.
			return row.IsNull(columnName) ? null : (DateTime?)row[columnName];
		}

		public static bool AreColumnsNotNull(this DataRow row, params string[] columnNames)
		{
			// True when none of the listed columns is null; with no names given it is true.
			return !columnNames.Any(row.IsNull);
		}

		public static bool IsGuidColumn(this DataTable table, string key)
		{
			// The column must exist, since the name indexer returns null for an unknown name.
			return table.Columns[key].DataType == typeof(Guid);
		}

		public static bool IsTypeColumn(this DataTable table, string key, Type type)
		{
			return type == null || table.Columns[key].DataType == type;
		}

		public static string GetSelectStatement(this DataTable dt, string orgIdColumnName = null, string fromClauseExtension = null, string whereClauseExtension = null, string orgIdParamName = "orgId")
		{
			var selectStatement = new StringBuilder();
			selectStatement.Append(" SELECT ");
			for (var colIndex = 0; colIndex < dt.Columns.Count; colIndex++)
			{
				var column = dt.Columns[colIndex];
				if (colIndex != 0)
				{
					selectStatement.Append(", ");
				}				
				selectStatement.Append(dt.TableName);
				selectStatement.Append(".");
				selectStatement.Append(column.ColumnName);
			}
			selectStatement.Append(" FROM ");
			selectStatement.Append(dt.TableName);
			selectStatement.Append(" ");
			selectStatement.Append(fromClauseExtension);
			// "WHERE 1 = 1" lets the org filter and whereClauseExtension both start with AND
			// without checking whether a condition came first. fromClauseExtension, such as joins,
			// goes between the table name and WHERE.
			selectStatement.Append(" WHERE 1 = 1 ");
			if(!string.IsNullOrWhiteSpace(orgIdColumnName))
			{
				selectStatement.Append(" AND ");
				selectStatement.Append(dt.TableName);
				selectStatement.Append(".");
				selectStatement.Append(orgIdColumnName);
				selectStatement.Append(" = @");
				selectStatement.Append(orgIdParamName);
				selectStatement.Append(" ");
			}
			selectStatement.Append(whereClauseExtension);
			return selectStatement.ToString();
		}

		public static bool IsSafeForDistinct(this DataTable table)
		{
			// False when any column holds byte[] values.
			return !table.Columns.OfType<DataColumn>().Any(col => col.DataType == typeof (byte[]));
		}

        public static void Fill(this DataTable table, string xml)
        {
            using (var memStream = new MemoryStream())
            {
                using (var writer = new StreamWriter(memStream))
                {
                    writer.Write(xml);
                    writer.Flush();
                    // Rewinds the stream so ReadXml starts at the beginning of the text just
                    // written.
                    memStream.Position = 0;
                    if(table.DataSet != null)
                    {
                        // Constraint checks on the owning DataSet are switched off before reading
                        // and stay off afterwards.
                        table.DataSet.EnforceConstraints = false;
                    }
                    table.ReadXml(memStream);
                }
            }
        }

        public static void Fill( this DataSet dataset, string xml)
        {
            using (var memStream = new MemoryStream())
            {
                using (var writer = new StreamWriter(memStream))
                {
                    writer.Write(xml);
                    writer.Flush();
                    memStream.Position = 0;
                    // ReadSchema reads the inline schema written by the ToXml overloads before the
                    // data.
                    dataset.ReadXml(memStream, XmlReadMode.ReadSchema);
                }
            }
        }

        public static string ToXml(this DataTable dataTable)
        {
            using (var memStream = new MemoryStream())
            {
                // The schema is written inline so Fill can rebuild the columns; the true argument
                // also writes descendant tables.
                dataTable.WriteXml(memStream, XmlWriteMode.WriteSchema, true);
                memStream.Position = 0;
                using (var reader = new StreamReader(memStream))
                {
                    var sql = reader.ReadToEnd();
                    return sql;
                }
            }
        }

        public static string ToXml(this DataSet dataSet)
        {
            using (var memStream = new MemoryStream())
            {
                dataSet.WriteXml(memStream, XmlWriteMode.WriteSchema);
                memStream.Position = 0;
                using (var reader = new StreamReader(memStream))
                {
                    var sql = reader.ReadToEnd();
                    return sql;
                }
            }
        }

        public static string ToBase64String( this DataTable dataTable)
        {
            var binFormatter = new BinaryFormatter();
            //deep clone so that the source table is not modified.
            var dataTableCopy = new DataTable(dataTable.TableName);
            dataTableCopy.Merge(dataTable);

            dataTableCopy.SetLiteralDateTimeKindForSerialization();
                    
            using (var stream = new MemoryStream())
            {
                binFormatter.Serialize(stream, dataTableCopy);
                // GetBuffer can be longer than the data written, so only stream.Length bytes are
                // encoded.
                return Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length);               
            }
        }

        public static string ToBase64String( this DataSet dataSet)
        {
            var binFormatter = new BinaryFormatter();
            //deep clone so that the source table is not modified.
            var dataSetCopy = new DataSet(dataSet.DataSetName);
            dataSetCopy.Merge(dataSet);
            
            foreach( DataTable dt in dataSetCopy.Tables)
            {
                dt.SetLiteralDateTimeKindForSerialization();
            }           

            using (var stream = new MemoryStream())
            {
                binFormatter.Serialize(stream, dataSetCopy);
                return Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        private static void SetLiteralDateTimeKindForSerialization(this DataTable dt)
        {
            foreach (DataColumn dc in dt.Columns)
            {
                // Columns in UnspecifiedLocal mode are switched to Unspecified on the copy. Binary
                // serialization then stores their values without a local time-zone offset, so they
                // keep the same clock time when read back in another zone.
                if (dc.DataType == typeof (DateTime) && dc.DateTimeMode == DataSetDateTime.UnspecifiedLocal)
                {
                    dc.DateTimeMode = DataSetDateTime.Unspecified;
                }
            }
        }
    }
}
