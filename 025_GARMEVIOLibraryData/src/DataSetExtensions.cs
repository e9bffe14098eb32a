/*
 * Copies and exports ADO.NET data sets. TrimTable shrinks a table in place to its first rows.
 * AddTable appends a one-row table built from name, type and value triples. WriteToExcelStream
 * writes the first table of the set as an XLSX workbook, with a header row of caller-given names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.XSSF.UserModel;

namespace GARMEVIO.Library.Data {
    public static class DataSetExtensions {       

        /// <summary>
        /// Will delete rows off bottom.
        /// </summary>
        public static void TrimTable(this DataSet dataSet, DataTable dataTable, int count) {

            // The row-count and count checks guarantee that Take yields at least one row.
            // CopyToDataTable throws on an empty sequence. For example, 10 rows with count 3 keeps
            // rows 0 to 2, and a count of 20 keeps all 10.
            if (dataTable != null && !dataTable.HasErrors && dataTable.Rows?.Count > 0 && count > 0) {
                var ordinal = dataSet.Tables.IndexOf(dataTable);
                var table = dataTable.AsEnumerable().Take(count).CopyToDataTable();
                // Reset clears both schema and rows. Merge with MissingSchemaAction.Add then
                // rebuilds the columns from the copy, so the table keeps its position and object
                // identity in the set.
                dataSet.Tables[ordinal].Reset();
                dataSet.Tables[ordinal].Merge(table, true, MissingSchemaAction.Add);
            }
        }

        /// <summary>
        /// Each tuple gives a column name, a column type and the single value for that column. An
        /// empty definition still adds an empty table. A null set, a blank name or a null
        /// definition adds nothing.
        /// </summary>
        public static void AddTable(this DataSet dataSet, string tableName, IList<Tuple<string, Type, object>> tableDefinition) {

            if (dataSet != null && !string.IsNullOrWhiteSpace(tableName) && tableDefinition != null) {
                var result = new DataTable(tableName);

                if (tableDefinition.Count > 0) {
                    var columns = new DataColumn[tableDefinition.Count];
                    var values = new object[tableDefinition.Count];

                    for (var i = 0; i < tableDefinition.Count; i++) {
                        columns[i] = new DataColumn(tableDefinition[i].Item1, tableDefinition[i].Item2);
                        values[i] = tableDefinition[i].Item3;
                    }

                    result.Columns.AddRange(columns);
                    result.Rows.Add(values);
                }

                dataSet.Tables.Add(result);
            }
        }

        /// <summary>
        /// Cell j takes row[j] by position, not by name, and is written as text. A DBNull value
        /// becomes an empty cell string. Only the first table is exported.
        /// </summary>
        public static void WriteToExcelStream(this DataSet dataSet, Stream stream, List<string> columnNames, string sheetName = null) {
            var workbook = new XSSFWorkbook();
            var sheet = string.IsNullOrWhiteSpace(sheetName) ? workbook.CreateSheet() : workbook.CreateSheet(sheetName);
            var headerRow = sheet.CreateRow(0);

            for (var j = 0; j < columnNames.Count; j++) {
                headerRow.CreateCell(j).SetCellValue(columnNames[j]);
            }

            var rowIdx = 1;
            foreach (DataRow row in dataSet.Tables[0].Rows) {
                var workbookRow = sheet.CreateRow(rowIdx++);

                for (var j = 0; j < columnNames.Count; j++) {
                    workbookRow.CreateCell(j).SetCellValue($"{row[j]}");
                }
            }

            workbook.Write(stream);
        }
    }
}
