namespace GARMEVIO.Enterprise.Views.Share
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    using GARMEVIO.Enterprise.Business;
    using GARMEVIO.Enterprise.Models.Common.E;

    using System.Text;

    /// <summary>
    /// Static export helpers. The display-name cache below is shared by every call for the life of
    /// the process.
    /// </summary>
    public static class DataExport
    {
        // added to control column names
        private static Dictionary<string, Dictionary<string, string>> _displayNames = new Dictionary<string, Dictionary<string, string>>();

        #region CSV

        /// <summary>
        /// Export DataTable to CSV file.
        /// </summary>
        /// <param name="dt">DataTable to export</param>
        /// <param name="saveAsPath">file name to save as including file extension</param>
        public static void ExportToCsv(DataTable dt, string saveAsPath, bool useCaptionsForColumnNames = false)
        {
            try
            {
                DataTable dtReporting = dt;

                // Captions come from the table as given. Otherwise a renamed copy is built so
                // headers show the friendly names.
                if (!useCaptionsForColumnNames)
                {
                    dtReporting = RenameColumns(dt);
                }

                string data = ExportToDelimited(dtReporting, ',', '\n', true, useCaptionsForColumnNames);
                // WriteAllText replaces any existing file and writes UTF-8 without a byte order
                // mark.
                File.WriteAllText(saveAsPath, data);
            }
            catch (Exception ex)
            {
                // simple error checking
                if (ex.Message.Contains("The process cannot access the file"))
                {
                    var msg = ex.Message.Replace("The process", "ValvoTo");
                    msg += " Please close any programs that may be using the file (e.g., Excel) and try again.";

                    // The check depends on the English text of the exception message. Retry goes
                    // back through the save dialog, so the user picks the path again.
                    if (MessageBox.Show(msg, "Cannot Export", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                    {
                        ExportToCsv(dt, useCaptionsForColumnNames);
                    }
                }
                else
                {
                    // Other failures are logged and rethrown, so the caller still sees them.
                    Errors.Submit(ex, ErrorCode.Unexpected);
                    throw;
                }
            }
        }

        private static DataTable RenameColumns(DataTable dtSource)
        {
            // rename the columns
            DataTable dtReporting = new DataTable(dtSource.TableName);
            
            // The cross-reference is loaded once per table name and then reused. Later changes to
            // it are not seen until restart.
            if (!_displayNames.ContainsKey(dtSource.TableName)) 
            {
                _displayNames.Add(dtSource.TableName, LoadDisplayXref(dtSource.TableName));
            }

            // Create new columns with display names, as header names in CSV export
            foreach (DataColumn dc in dtSource.Columns)
            {
                // Falls back to the raw column name when there is no mapping. If two fields map to
                // the same display name, Add throws.
                dtReporting.Columns.Add(GetDisplayName(dtSource.TableName, dc.ColumnName),dc.DataType);
            }

            // put values under new header columns   ...LoadDataRow (contents, settings)
            foreach (DataRow dr in dtSource.Rows)
            {
                // Values are copied by position, which works because the columns were added in
                // source order.
                dtReporting.LoadDataRow(dr.ItemArray, LoadOption.OverwriteChanges);
            }
            return dtReporting;
        }

        private static string GetDisplayName(string container, string field)
        {
            if (_displayNames.ContainsKey(container) == false || 
                _displayNames[container].ContainsKey(field)==false)
            {
                return field;
            }

            return _displayNames[container][field];
        }

        /// <summary>
        /// Exports DataTable to CSV.
        /// If no save path is provided the user will be prompted to enter a file name.
        /// </summary>
        /// <param name="dt">DataTable to export</param>
        /// <param name="useCaptionsForColumnNames">if true then column Captions will be used, if false the column names will be used.</param>
        public static void ExportToCsv(DataTable dt, bool useCaptionsForColumnNames = false)
        {
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                CreatePrompt = false,
                OverwritePrompt = true,
                AddExtension = true,
                ValidateNames = true,
                Filter = "CSV Files (*.CSV)|*.CSV|All Files (*.*)|*.*",
                DefaultExt = ".CSV"
            };

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Only writes when a file name was actually chosen.
                if (saveDialog.FileName.Length > 0)
                {
                    ExportToCsv(dt, saveDialog.FileName, useCaptionsForColumnNames);
                }
            }
        }

        /// <summary>
        /// Export a DataTable to a specific delimited format
        /// </summary>
        private static string ExportToDelimited(DataTable dt, char fieldDelimeter, char rowDelimeter, bool includeHeaders, bool useColumnCaptions)
        {
            // At least one column is needed. Each header and each row ends by dropping its last
            // character, which is the trailing delimiter.
            StringBuilder builder = new StringBuilder();

            if (includeHeaders)
            {
                // create the headers for all the columns - use Captions / DisplayNames if available.
                foreach (DataColumn dc in dt.Columns)
                {
                    if (useColumnCaptions)
                    {
                        builder.Append(dc.Caption + fieldDelimeter);
                    }
                    else
                    {
                        builder.Append(dc.ColumnName + fieldDelimeter);
                    }
                }

                // remove field delimeter on end
                builder.Remove(builder.Length - 1, 1);

                // end the header with new line
                builder.Append(rowDelimeter);
            }

            // process the columns
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    // string that could include commas, line feed / row delimeters, double quotes, and/or leading zeros which 
                    // all need to be wrapped in double quotes to keep from type conversion messing up data.
                    if (dataColumn.DataType == typeof(System.String))
                    {
                        // Strings are always quoted and embedded quotes are doubled. For example,
                        // 5" pipe becomes "5"" pipe". A DBNull value becomes "".
                        builder.Append("\"" + dr[dataColumn].ToString().Replace("\"","\"\"") + "\"" + fieldDelimeter);
                    }
                    else
                    {
                        // Other types are written with ToString(), using the current culture, and
                        // quoted only when they contain the delimiter. DBNull gives an empty field.
                        string value = dr[dataColumn].ToString();
                        builder.Append((value.IndexOf(fieldDelimeter) >= 0 ? "\"" + value + "\"" : value) + fieldDelimeter);
                    }
                }

                // remove field delimeter at end of row
                builder.Remove(builder.Length - 1, 1);

                // end the row
                builder.Append(rowDelimeter);
            }

            return builder.ToString();
        }

        /// <summary>
        /// returns a dictionary where the value is the {userFriendlyName}, and key is the {rawColumnName}
        /// </summary>
        private static Dictionary<string, string> LoadDisplayXref(string container)
        {
            var displays = new Dictionary<string, string>();
            var dta = DisplayNameXref.GetByContainer(container);

            foreach (var row in dta)
            {
                // A duplicate FieldName for the same container makes Add throw.
                displays.Add(row.FieldName, row.DisplayName);
            }

            return displays;
        }
        #endregion

        public delegate void DelegateModifyGridColumnValues(
            UltraGridRow gridRow,
            DataRow dataRow,
            DataColumn dataColumn);

        public delegate void DelegateModifyDataColumn(
            UltraGridColumn gridColumn,
            DataColumn dataColumn);

        /// <summary>
        /// Provide a way to convert UltraGrid DataSources to a usable DataTable since the UltraGrid uses
        /// the UnboundDataTable in lieu of standard DataTable.
        /// </summary>
        public static DataTable ConvertUltraGridToDataTable(
            UltraGrid grid,
            bool onlySelectedRows,
            List<string> forceIncludeColumnList = null,
            string dataTableName = "",
            DelegateModifyGridColumnValues delegateModifyGridColumnValues = null,
            DelegateModifyDataColumn delegateModifyDataColumn = null)
        {
            // The table name is also the key for display-name lookups in RenameColumns. It
            // defaults to the grid text with spaces removed.
            var dt = new DataTable(!string.IsNullOrEmpty(dataTableName) ? dataTableName : grid.Text.Replace(" ",""));
            dt.Columns.AddRange(CreateDataColumnsForExport(grid, forceIncludeColumnList, delegateModifyDataColumn));

            // Casting to IEnumerable lets the selected-rows collection and the full row collection
            // share one loop.
            foreach (UltraGridRow row in onlySelectedRows ? (IEnumerable)grid.Selected.Rows : grid.Rows)
            {
                var dr = dt.NewRow();

                foreach (DataColumn dataColumn in dt.Columns)
                {
                    Debug.WriteLine($"dataColumnName: {dataColumn.ColumnName} | value: {row.Cells[dataColumn.ColumnName].Value}");
                    // Each DataColumn name must still match a band 0 column key. A column modifier
                    // that renames ColumnName breaks this lookup.
                    dr[dataColumn.ColumnName] = row.Cells[dataColumn.ColumnName].Value;
                    delegateModifyGridColumnValues?.Invoke(row, dr, dataColumn);
                }

                dt.Rows.Add(dr);
            }

            return dt;
        }

        public static DataColumn[] CreateDataColumnsForExport(
            UltraGrid grid,
            List<string> forceIncludeColumnList,
            DelegateModifyDataColumn delegateModifyDataColumn = null)
        {
            List<DataColumn> columns = new List<DataColumn>();

            // Only band 0 is exported; child bands are ignored.
            foreach (var column in grid.DisplayLayout.Bands[0].Columns)
            {
                // && binds tighter than ||, so a forced column is included even when it is hidden
                // or holds byte[].
                if (column.IsVisibleInLayout && column.DataType != typeof(byte[]) ||
                    (forceIncludeColumnList != null && forceIncludeColumnList.Contains(column.Key)))
                {
                        // The grid key becomes the column name and the header caption becomes
                        // Caption, which is used when exporting with captions.
                        var newDc = new DataColumn(column.Key, ConvertNullableType(column.DataType))
                        {
                            Caption = column.Header.Caption
                        };

                        delegateModifyDataColumn?.Invoke(column, newDc);

                        columns.Add(newDc);
                }
            }

            return columns.ToArray();
        }

        /// <summary>
        /// Converts a nullable type to its underlying type so that the column exports to CSV properly.
        /// </summary>
        private static Type ConvertNullableType(Type type)
        {
            // the column type returned as int? needs to be fixed for proper export to CSV (no quotes)
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                // Returns the underlying type. An int? column becomes Int32, so it is written
                // unquoted.
                return System.Nullable.GetUnderlyingType(type);
            }
            else
            {
                return type;
            }
        }

    }
}
