/*
 * Turns flat result rows into typed objects. Each column becomes a dictionary entry, and a dotted
 * column name becomes nested dictionaries. The dictionary is serialized and then deserialized into
 * DtoType, so matching of column names to properties is left to the serializer. Both GetData
 * overloads feed AddToDict the same way, one from a DataRow and one from the current record of a
 * reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Data.Mapping {
    public class NestedMapper {
        public Type DtoType { get; set; }

        public NestedMapper(Type type) {
            DtoType = type;
        }

        /// <summary>
        /// Reads a column named RecordCount from the current record. A null or DBNull value yields
        /// 0.
        /// </summary>
        public int GetRecordCount(IDataReader reader) {
            var c = reader["RecordCount"];
            return c == null || c == DBNull.Value ? 0 : Convert.ToInt32(c);
        }

        public object GetData(DataRow row) {
            var dict = new Dictionary<string, object>();
            foreach (DataColumn col in row.Table.Columns) {
                AddToDict(dict, col.ColumnName, row[col]);
            }

            var json = dict.Serialize();
            return json.Deserialize(DtoType);
        }

        /// <summary>
        /// Deserialize an IDataReader into an instance of DtoType
        /// </summary>
        /// <returns>a new instance of DtoType with all the data from the reader.</returns>
        public object GetData(IDataReader reader) {
            var dict = new Dictionary<string, object>();
            for (int i = 0; i < reader.FieldCount; i++) {
                var colName = reader.GetName(i);
                var val = reader.GetValue(i);
                AddToDict(dict, colName, val);
            }

            var json = dict.Serialize();
            return json.Deserialize(DtoType);
        }

        /// <summary>
        /// Null and DBNull values are skipped, so the matching property keeps its default after
        /// deserialization. Two columns with the same name make Add throw.
        /// </summary>
        private void AddToDict(Dictionary<string, object> d, string colName, object val) {
            if (val == null || val == DBNull.Value) {
                return;
            }

            if (!colName.Contains('.')) {
                d.Add(colName, val);
                return;
            }

            // A column named Address.City with the value Oslo walks or creates d[Address] and then
            // stores City = Oslo in it. A later Address.Zip reuses the same inner dictionary.
            var props = colName.Split('.').ToList();
            var localDict = d;
            while (props.Count > 1) {
                var prop = props[0];
                if (!localDict.ContainsKey(prop)) {
                    localDict.Add(prop, new Dictionary<string, object>());
                }

                localDict = (Dictionary<string, object>)localDict[prop];
                props.RemoveAt(0);
            }

            localDict.Add(props[0], val);
        }
    }
}
