using System;
using System.Data;
using System.Linq;
using GARMEVIO.Core.Data;

namespace GARMEVIO.Library.Data {
    public static class DataRowExtension {
        /// <summary>
        /// Copies public property values into columns whose names match exactly. Properties with no
        /// matching column are skipped.
        /// </summary>
        public static void PopulateFromObject(this DataRow row, object objectToPopulateFrom) {
            var properties = objectToPopulateFrom.GetType().GetProperties();

            foreach (var prop in properties) {
                if (row.Table.Columns.Contains(prop.Name)) {
                    var col = row.Table.Columns[prop.Name];
                    row.SetField(col.ColumnName, prop.GetValue(objectToPopulateFrom));
                }
            }
        }

        /// <summary>
        /// Copies and read data from the DataRow into an instanciated data object. The Data object properties must match the Column names from
        /// DataRow.
        /// </summary>
        /// <param name="row">DataRow to read form</param>
        /// <param name="objectToPopulate">Data Object to populate - must be instanciated already and have properties to match columnNames in DataRow</param>
        /// <param name="caseSensitive">hint: set to false when data is from a lowercase database.</param>
        public static void PopulateObject(this DataRow row, object objectToPopulate, bool caseSensitive = true) {
            // With caseSensitive false, two properties that differ only in case make ToDictionary
            // throw.
            var properties = objectToPopulate.GetType().GetProperties();
            var dict = properties.ToDictionary(
                prop => caseSensitive ? prop.Name : prop.Name.ToLower(),
                prop => prop
            );

            foreach (DataColumn col in row.Table.Columns) {
                var name = caseSensitive ? col.ColumnName : col.ColumnName.ToLower();
                if (dict.ContainsKey(name)) {
                    var prop = dict[name];
                    // DBNull becomes null, so a value-type property would reject it unless it is
                    // nullable. A non-null value is set as is, so the column type must be
                    // assignable to the property type.
                    if (row[col.ColumnName] == DBNull.Value) {
                        prop.SetValue(objectToPopulate, null);
                    }
                    else {
                        prop.SetValue(objectToPopulate, row[col.ColumnName]);
                    }
                }
            }
        }
    }
}
