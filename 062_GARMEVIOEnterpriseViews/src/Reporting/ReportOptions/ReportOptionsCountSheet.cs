/*
 * A WinForms options panel for the count sheet report. Three drop-down lists are bound to the
 * nested enums and choose which lines to print, the grouping and the sort order, and two check
 * boxes switch photos and bar codes on. Each typed property casts the current SelectedItem back to
 * its enum, or reads a check box. GetValues hands on only the two check box choices as view
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportOptions
{
    /// <summary>
    /// Options of the physical inventory count sheet: which lines to print, photos and bar codes,
    /// and the grouping and order of the lines. The count sheet printer reads the choices
    /// straight from the properties.
    /// </summary>
    public class ReportOptionsCountSheet : ctrReportOptionsBase
    {
        public enum GroupBy
        {
            Category,
            Location
        }

        public enum SortBy
        {
            Category,
            ItemDescription,
            ItemNumber,
            LastCountedDate,
            Location
        }

        public enum LinesCriteria
        {
            All,
            Uncounted,
            Counted
        }

        private ComboBox cboGroupBy;
        private ComboBox cboSortBy;
        private ComboBox cboLines;
        private CheckBox chkPhotos;
        private CheckBox chkBarcodes;
        private Label lblGroupBy;
        private Label lblSortBy;
        private Label lblLines;

        public ReportOptionsCountSheet()
        {
            InitializeComponent();
            // The binding runs after InitializeComponent, because the combo boxes exist only once
            // it has created them.
            cboGroupBy.DataSource = Enum.GetValues(typeof(GroupBy));
            cboSortBy.DataSource = Enum.GetValues(typeof(SortBy));
            cboLines.DataSource = Enum.GetValues(typeof(LinesCriteria));
        }

        public bool PrintPhotos => chkPhotos.Checked;

        public bool PrintBarcodes => chkBarcodes.Checked;

        /// <summary>
        /// The unboxing cast throws if no item is selected, so these properties should be read only
        /// while each list has a selection.
        /// </summary>
        public GroupBy Grouping => (GroupBy)cboGroupBy.SelectedItem;

        public SortBy Sorting => (SortBy)cboSortBy.SelectedItem;

        public LinesCriteria PrintLines => (LinesCriteria)cboLines.SelectedItem;

        /// <summary>
        /// The type argument is not used. The list always holds the photo parameter and then the
        /// bar code parameter, and leaves grouping, sort and line choice out.
        /// </summary>
        public override List<object> GetValues(ReportParameterType type)
        {
            // As on the other browser options, the photo and bar code choices go with every
            // parameter type.
            return new List<object>
            {
                new ViewParameter(string.Empty, "photo", chkPhotos.Checked),
                new ViewParameter(string.Empty, "barcode", chkBarcodes.Checked)
            };
        }

        /// <summary>
        /// There is nothing to reload, since every list here is bound to a fixed enum rather than
        /// to loaded data.
        /// </summary>
        public override void ReloadLists(ListType? listType, ControlCollection controls)
        {
            // no list-backed controls
        }

        private void InitializeComponent()
        {
            this.lblLines = new Label();
            this.cboLines = new ComboBox();
            this.lblGroupBy = new Label();
            this.cboGroupBy = new ComboBox();
            this.lblSortBy = new Label();
            this.cboSortBy = new ComboBox();
            this.chkPhotos = new CheckBox();
            this.chkBarcodes = new CheckBox();
            this.SuspendLayout();
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new Point(6, 12);
            this.lblLines.Name = "lblLines";
            this.lblLines.Text = "Print Lines:";
            // 
            // cboLines
            // 
            this.cboLines.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboLines.Location = new Point(90, 9);
            this.cboLines.Name = "cboLines";
            this.cboLines.Size = new Size(180, 21);
            this.cboLines.TabIndex = 0;
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.AutoSize = true;
            this.lblGroupBy.Location = new Point(6, 39);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Text = "Group By:";
            // 
            // cboGroupBy
            // 
            this.cboGroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroupBy.Location = new Point(90, 36);
            this.cboGroupBy.Name = "cboGroupBy";
            this.cboGroupBy.Size = new Size(180, 21);
            this.cboGroupBy.TabIndex = 1;
            // 
            // lblSortBy
            // 
            this.lblSortBy.AutoSize = true;
            this.lblSortBy.Location = new Point(6, 66);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Text = "Sort By:";
            // 
            // cboSortBy
            // 
            this.cboSortBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSortBy.Location = new Point(90, 63);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Size = new Size(180, 21);
            this.cboSortBy.TabIndex = 2;
            // 
            // chkPhotos
            // 
            this.chkPhotos.AutoSize = true;
            this.chkPhotos.Location = new Point(90, 92);
            this.chkPhotos.Name = "chkPhotos";
            this.chkPhotos.TabIndex = 3;
            this.chkPhotos.Text = "Print Photos";
            // 
            // chkBarcodes
            // 
            this.chkBarcodes.AutoSize = true;
            this.chkBarcodes.Location = new Point(90, 115);
            this.chkBarcodes.Name = "chkBarcodes";
            this.chkBarcodes.TabIndex = 4;
            this.chkBarcodes.Text = "Print Bar Codes";
            // 
            // ReportOptionsCountSheet
            // 
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.cboLines);
            this.Controls.Add(this.lblGroupBy);
            this.Controls.Add(this.cboGroupBy);
            this.Controls.Add(this.lblSortBy);
            this.Controls.Add(this.cboSortBy);
            this.Controls.Add(this.chkPhotos);
            this.Controls.Add(this.chkBarcodes);
            this.Name = "ReportOptionsCountSheet";
            this.Size = new Size(340, 145);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
