/*
 * Runs a custom report in full and saves its first result table as an .xlsx workbook at a path the
 * user picks. Export shows the save dialog, and only after OK does it run the report through
 * CustomReportsService and hand the table to Write. Write builds one sheet with NPOI and then
 * writes the file. Cancelling the dialog runs nothing and writes nothing.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Enterprise.Business.CustomReports;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Runs a custom report in full and writes its rows to an Excel workbook the user names, one
    /// sheet with a header row of column names.
    /// </summary>
    public class ReportResultsExporter
    {
        /// <summary>
        /// The report that is run; its name also seeds the file name and the sheet name.
        /// </summary>
        private readonly CustomReport _report;
        /// <summary>
        /// Parent window of the save dialog.
        /// </summary>
        private readonly IWin32Window _owner;

        public ReportResultsExporter(CustomReport report, IWin32Window owner)
        {
            _report = report;
            _owner = owner;
        }

        public void Export()
        {
            using (var dialog = new SaveFileDialog
            {
                Filter = "Excel Workbook (*.xlsx)|*.xlsx",
                DefaultExt = ".xlsx",
                AddExtension = true,
                OverwritePrompt = true,
                FileName = _report.Name
            })
            {
                if (dialog.ShowDialog(_owner) != DialogResult.OK)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // IsPreview is false here, so this is not a preview run of the report.
                DataSet result = new CustomReportsService().RunReport(_report, new ExecutionSettings { IsPreview = false });
                // A result with no tables still yields a workbook: an empty DataTable gives a
                // sheet with an empty header row and no data rows.
                DataTable table = result.Tables.Count > 0 ? result.Tables[0] : new DataTable();
                Write(table, dialog.FileName);
                Cursor.Current = Cursors.Default;
            }
        }

        private void Write(DataTable table, string path)
        {
            var workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrWhiteSpace(_report.Name) ? "Report" : _report.Name);

            // Row 0 holds the column captions, so data row r goes to sheet row r + 1; for example,
            // the first data row lands on row 1.
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(table.Columns[c].Caption);
            }

            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object value = table.Rows[r][c];
                    ICell cell = row.CreateCell(c);
                    // A database null leaves its cell created but empty.
                    if (value == DBNull.Value)
                    {
                        continue;
                    }
                    // Numbers stay numbers so they can be summed in the sheet; everything else is text.
                    if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        cell.SetCellValue(value.ToString());
                    }
                }
            }

            // FileMode.Create replaces an existing file; the dialog has already asked before an
            // overwrite.
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }
    }
}
