/*
 * Single-command helpers over IDatabase.Execute: each wraps the command in a one-element batch and
 * reads the first result as a table, a scalar, a list, mapped objects or a dictionary. Mapping to
 * objects goes through DatabaseMapper. Several helpers first demand a partition id when the
 * database counts as partitioned, which IsPartitionedDatabase decides from DbName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Library.Database
{
    public static class IDatabaseExtensions
    {
        public static DatabaseResult Execute(this IDatabase db, string partitionId, DatabaseCommand command, IsolationLevel? isolationLevel = null)
        {
            var batch = new List<DatabaseCommand> { command };
            var results = db.Execute(partitionId, batch, isolationLevel);
            // Only the first result is returned; the batch holds exactly this one command.
            return results[0];
        }

        public static bool Exists(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            var result = db.GetValue(partitionId, command, throwIfNoResult: false);
            // A first column holding DBNull also counts as not existing, since GetValue turns it
            // into null.
            return result != null;
        }

        public static DataTable GetTable(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            var result = db.Execute(partitionId, command);
            return result.Table;
        }

        public static object GetValue(this IDatabase db, string partitionId, DatabaseCommand command, bool throwIfNoResult = true)
        {
            if (db.IsPartitionedDatabase()) partitionId.AssertNotNullOrWhitespace();
            var result = db.Execute(partitionId, command);
            object val = null;
            // With no rows val stays null; with rows only row 0, column 0 is read and any further
            // cells are ignored.
            if (result.Table.Rows.Count > 0)
            {
                val = result.Table.Rows[0][0];
            }
            // A database null returns null even when throwIfNoResult is set; only a missing row
            // throws.
            if (val == DBNull.Value)
            {
                return null;
            }
            if (val == null && throwIfNoResult)
            {
                throw new SqlNoResultException();
            }
            return val;
        }

        public static List<object> GetValueList(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            if (db.IsPartitionedDatabase()) partitionId.AssertNotNullOrWhitespace();
            var result = db.Execute(partitionId, command);
            var list = new List<object>();
            foreach (DataRow row in result.Table.Rows)
            {
                list.Add(row[0]);
            }
            return list;
        }

        public static List<T> GetValues<T>(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            if (db.IsPartitionedDatabase()) partitionId.AssertNotNullOrWhitespace();
            var result = db.Execute(partitionId, command);
            var list = new List<T>();
            foreach (DataRow row in result.Table.Rows)
            {
                // DBNull becomes default(T); other values are unboxed directly, so the column type
                // must match T exactly, e.g. an int column read as long throws
                // InvalidCastException.
                list.Add(row[0] == DBNull.Value ? default(T) : (T)row[0]);
            }
            return list;
        }

        public static T GetSingle<T>(this IDatabase db, string partitionId, DatabaseCommand command, bool throwIfNoResult = false) where T : new()
        {
            var result = db.Execute(partitionId, command);
            // An empty table gives default(T), null for reference types, unless throwIfNoResult
            // asks for SqlNoResultException with the command text in the message. Rows after the
            // first are ignored.
            if (result.Table.Rows.Count == 0)
            {
                if (throwIfNoResult)
                {
                    throw new SqlNoResultException(Environment.NewLine + command);
                }
                return default(T);
            }
            var mapper = new DatabaseMapper(typeof(T));
            return (T)mapper.GetData(result.Table.Rows[0]);
        }

        public static List<T> GetList<T>(this IDatabase db, string partitionId, DatabaseCommand command, IsolationLevel? isolationLevel = null) where T : new()
        {
            if (db.IsPartitionedDatabase()) partitionId.AssertNotNullOrWhitespace();
            var batch = new List<DatabaseCommand> { command };
            var results = db.Execute(partitionId, batch, isolationLevel);
            // Only the first result of the one-command batch is mapped; each row becomes a new T
            // through a JSON round trip.
            var firstResult = results[0];
            var list = new List<T>();
            var mapper = new DatabaseMapper(typeof(T));
            foreach (DataRow row in firstResult.Table.Rows)
            {
                T result = (T)mapper.GetData(row);
                list.Add(result);
            }
            return list;
        }

        public static int ExecuteNonQuery(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            var result = db.Execute(partitionId, command);
            // Affected is the row count the inner database reported; NullDatabase, for example,
            // always reports 0.
            return result.Affected;
        }

        public static Dictionary<TKey, TValue> GetDictionary<TKey, TValue>(this IDatabase db, string partitionId, DatabaseCommand command)
        {
            if (db.IsPartitionedDatabase()) partitionId.AssertNotNullOrWhitespace();
            // Rows are mapped to a private Key/Value pair type, so the query must return columns
            // that map to Key and Value; a repeated key makes Dictionary.Add throw
            // ArgumentException.
            var mapper = new DatabaseMapper(typeof(DictionaryResult<TKey, TValue>));
            var dict = new Dictionary<TKey, TValue>();
            var results = db.Execute(partitionId, command);

            foreach (DataRow row in results.Table.Rows)
            {
                var result = (DictionaryResult<TKey, TValue>)mapper.GetData(row);
                dict.Add(result.Key, result.Value);
            }
            return dict;
        }

        public static bool IsPartitionedDatabase(this IDatabase db)
        {
            // A null name, as from NullDatabase, counts as not partitioned, as does any name
            // starting with safet in any letter case.
            return db.DbName != null && !db.DbName.StartsWith("safet",StringComparison.InvariantCultureIgnoreCase);
        }

        private class DictionaryResult<TKey, TResult>
        {
            public TKey Key { get; set; }
            public TResult Value { get; set; }
        }
    }

}
