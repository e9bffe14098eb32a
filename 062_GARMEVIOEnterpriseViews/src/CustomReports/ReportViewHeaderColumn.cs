/*
 * Builds a read-only grid column for one report column and keeps the column model in Tag.
 */
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class ReportViewHeaderColumn : DataGridViewTextBoxColumn
    {
        public ReportViewHeaderColumn(DataGridView grid, Column column)
        {
            HeaderText = column.Name;
            Name = column.Name;
            ReadOnly = true;
            // The width fits the header text in the grid's header font, plus 20 pixels of padding.
            Width = TextRenderer.MeasureText(HeaderText, grid.ColumnHeadersDefaultCellStyle.Font).Width + 20;
            Tag = column;
        }
    }
}
