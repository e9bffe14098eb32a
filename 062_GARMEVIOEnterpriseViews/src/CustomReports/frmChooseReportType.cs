/*
 * Lets the user pick a report template in two steps: a group list on the left and that group's
 * templates, sorted by name, on the right. Loading the form fills the groups and selects the
 * first, which fills the template list and selects its first entry. Create Report closes the
 * dialog with OK, unless no template is selected. In that case a message appears and the close is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class frmChooseReportType : Form
    {
        public frmChooseReportType(List<ReportTemplate> reportTemplates)
        {
            InitializeComponent();
            CenterToParent(); 

            _reportTemplates = reportTemplates;
            lbGroups.SelectedValueChanged += SelectedGroupChanged;
            btnCreateReport.Click += BtnCreateReport_Click;
        }

        /// <summary>
        /// Returns the selected template, or null when none is selected. It does not show which
        /// button closed the dialog.
        /// </summary>
        public ReportTemplate ReportTemplate => lbTypes.SelectedItem as ReportTemplate;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The Create button's OK result starts the close only after its Click handler has set
            // the flag, so an empty selection is caught here. Resetting the flag lets Cancel close
            // the form afterwards.
            if (_createClicked && lbTypes.SelectedItem == null)
            {
                e.Cancel = true;
                _createClicked = false;
            }
            else
            {
                base.OnFormClosing(e);
            }
        }

        private void BtnCreateReport_Click(object sender, EventArgs e)
        {
            _createClicked = true;
            if (lbTypes.SelectedItem == null)
            {
                MessageBox.Show("Please select a report type");
            }
        }

        private void SelectedGroupChanged(object sender, EventArgs e)
        {
            lbTypes.Items.Clear();

            var group = lbGroups.SelectedItem as string;
            // A null group, which occurs when nothing is selected, matches only templates whose
            // Group is null.
            var types = _reportTemplates.Where(rd => rd.Group == group).OrderBy(rd => rd.Name).ToArray();
            lbTypes.Items.AddRange(types);
            if (lbTypes.Items.Count > 0)
            {
                lbTypes.SelectedIndex = 0;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Grouping yields each group name once, in sorted order. Selecting index 0 raises
            // SelectedValueChanged, which fills the template list.
            var groups = _reportTemplates.GroupBy(rd => rd.Group).OrderBy(g => g.Key).Select(g => g.Key).ToArray();
            lbGroups.Items.AddRange(groups);
            if (lbGroups.Items.Count > 0)
            {
                lbGroups.SelectedIndex = 0;
            }
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            lbGroups = new ListBox();
            lbTypes = new ListBox();
            btnCancel = new Button();
            btnCreateReport = new Button();
            ((ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Top;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(lbGroups);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(lbTypes);
            splitContainer1.Size = new System.Drawing.Size(631, 258);
            splitContainer1.SplitterDistance = 216;
            splitContainer1.TabIndex = 0;
            // 
            // lbGroups
            // 
            lbGroups.Dock = DockStyle.Fill;
            lbGroups.FormattingEnabled = true;
            lbGroups.Location = new System.Drawing.Point(0, 0);
            lbGroups.Name = "lbTypes";
            lbGroups.Size = new System.Drawing.Size(216, 258);
            lbGroups.TabIndex = 0;
            // 
            // lbTypes
            // 
            lbTypes.Dock = DockStyle.Fill;
            lbTypes.FormattingEnabled = true;
            lbTypes.Location = new System.Drawing.Point(0, 0);
            lbTypes.Name = "lbSubTypes";
            lbTypes.Size = new System.Drawing.Size(411, 258);
            lbTypes.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(384, 271);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(107, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnCreateReport
            // 
            btnCreateReport.DialogResult = DialogResult.OK;
            btnCreateReport.Location = new System.Drawing.Point(512, 271);
            btnCreateReport.Name = "btnCreateReport";
            btnCreateReport.Size = new System.Drawing.Size(107, 23);
            btnCreateReport.TabIndex = 2;
            btnCreateReport.Text = "Create Report";
            btnCreateReport.UseVisualStyleBackColor = true;
            // 
            // frmChooseReportType
            // 
            AcceptButton = btnCreateReport;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(631, 306);
            ControlBox = false;
            Controls.Add(btnCreateReport);
            Controls.Add(btnCancel);
            Controls.Add(splitContainer1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmChooseReportType";
            Text = "Choose Report Type";
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private readonly List<ReportTemplate> _reportTemplates;
        private bool _createClicked;
        private SplitContainer splitContainer1;
        private ListBox lbGroups;
        private Button btnCancel;
        private Button btnCreateReport;
        private ListBox lbTypes;
        private IContainer components = null;
    }
}
