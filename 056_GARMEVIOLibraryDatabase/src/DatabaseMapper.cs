/*
 * Turns one DataRow into an object of a chosen type by packing its non-null columns into a
 * dictionary, serialising that to JSON and deserialising it into DtoType; the extension methods
 * use it for GetSingle, GetList and GetDictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Database
{
    /// <summary>
    /// Used to transform a DataTable from a Database into a populated DTO
    /// </summary>
    public class DatabaseMapper
    {
        public Type DtoType { get; set; }

        public DatabaseMapper(Type type)
        {
            DtoType = type;
        }

        public object GetData(DataRow row)
        {
            var d = new Dictionary<string, object>();
            foreach (DataColumn col in row.Table.Columns)
            {
                AddToDict(d, col.ColumnName, row[col]);
            }
            var resultJson = Json.Serialize(d);
            return Json.Deserialize(resultJson, DtoType);
        }

        private void AddToDict(Dictionary<string, object> d, string colName, object val)
        {
            // Null and DBNull columns are skipped, so the matching property keeps the default it
            // gets from deserialisation.
            if (val == null || val == DBNull.Value) { return; }
            if (!colName.Contains('.'))
            {
                d.Add(colName, val);
            }
            else
            {
                // Dotted names nest: column Address.City with value x becomes d[Address][City] =
                // x, and a second column Address.Zip reuses the same inner dictionary.
                var keys = colName.Split('.').ToList();
                var cur = d;
                while (keys.Count > 1)
                {
                    var key = keys[0];
                    if (!cur.ContainsKey(key))
                    {
                        cur.Add(key, new Dictionary<string, object>());
                    }
                    cur = (Dictionary<string, object>)cur[key];
                    keys.RemoveAt(0);
                }
                cur.Add(keys[0], val);
            }
        }
    }
}
