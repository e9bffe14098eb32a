/*
 * A WinForms screen for choosing and running reports. Picking a group in the combo box loads that
 * group's reports into the list, sorted by DisplayOrder. Picking a report builds its options panel
 * by type name and places it as the only child of the options group box, where SelectedOptions
 * reads it back. The View and Export buttons pass that panel on, either to the injected reporting
 * work item for display or to a static export that writes a CSV file chosen by the user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business.Reporting;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Reporting
{
    /// <summary>
    /// The reporting screen: a report group, the reports of that group, and the options panel of
    /// the chosen report, which is previewed or exported through the reporting work item.
    /// </summary>
    [SmartPart]
    public class ctrReporting : TWUserControl
    {
        private ComboBox cboGroup;
        private ListBox lstReports;
        private GroupBox gbxOptions;
        private Button btnView;
        private Button btnExport;
        private Label lblGroup;

        /// <summary>
        /// This is set by the composite UI dependency injection. Only View uses it; Export calls a
        /// static method.
        /// </summary>
        [ServiceDependency]
        public ReportingWorkItem WorkItem { private get; set; }

        public ctrReporting()
        {
            InitializeComponent();
            cboGroup.DataSource = Enum.GetValues(typeof(ReportGroupType));
            // Format shows each group's description text, while SelectedItem stays the enum value
            // that LoadReports and SelectReportGroup depend on.
            cboGroup.Format += (s, e) => e.Value = EnumUtil.GetDescription((ReportGroupType)e.ListItem);
            cboGroup.SelectedIndexChanged += (s, e) => LoadReports();
            lstReports.DisplayMember = "Title";
            lstReports.SelectedIndexChanged += (s, e) => RenderSelection();
            btnView.Click += (s, e) => ViewReport();
            btnExport.Click += (s, e) => ExportReport();
            // The handler was attached after binding, so it may miss the first selection; this
            // explicit call fills the list for it.
            LoadReports();
        }

        private ctrReportOptionsBase SelectedOptions
        {
            // RenderSelection keeps at most one panel in the group box, so null here means that no
            // report is selected.
            get { return gbxOptions.Controls.Count == 0 ? null : gbxOptions.Controls[0] as ctrReportOptionsBase; }
        }

        public void SelectReportGroup(ReportGroupType reportGroupType)
        {
            // Setting a different group raises SelectedIndexChanged, which reloads the report
            // list. Setting the group already shown reloads nothing.
            cboGroup.SelectedItem = reportGroupType;
        }

        private void LoadReports()
        {
            // With no group selected, the report list is left as it is.
            if (cboGroup.SelectedItem == null)
            {
                return;
            }
            List<Reportable> reports = new ReportFill().GetReportsBy((ReportGroupType)cboGroup.SelectedItem);
            // Reports are sorted by DisplayOrder ascending, so orders 3, 1, 2 show as 1, 2, 3.
            // List.Sort is not stable, so reports with equal order may appear in any order.
            reports.Sort((a, b) => a.DisplayOrder.CompareTo(b.DisplayOrder));
            lstReports.DataSource = reports;
            // This call makes the options panel follow the new list even if the selected index did
            // not change.
            RenderSelection();
        }

        /// <summary>
        /// As in the browser report dialog, the options panel is the type named by the report's
        /// UserControl within the ReportOptions namespace.
        /// </summary>
        private void RenderSelection()
        {
            var oldOptions = SelectedOptions;
            // The old panel is removed before it is disposed, so the group box never holds a
            // disposed control.
            gbxOptions.Controls.Clear();
            oldOptions?.Dispose();
            var report = lstReports.SelectedItem as Reportable;
            btnView.Enabled = btnExport.Enabled = report != null;
            if (report == null)
            {
                return;
            }
            // With a null assembly name the type is looked up in the executing assembly. An
            // unknown name throws here, and a type not derived from ctrReportOptionsBase fails the
            // cast below.
            ObjectHandle handle = Activator.CreateInstance(null, "GARMEVIO.Enterprise.Views.Reporting.ReportOptions." + report.UserControl);
            var options = (ctrReportOptionsBase)handle.Unwrap();
            options.Init(report, false);
            options.Dock = DockStyle.Fill;
            gbxOptions.Controls.Add(options);
        }

        private void ViewReport()
        {
            if (SelectedOptions == null)
            {
                return;
            }
            // Each view starts from a new, empty ReportParametersInfo.
            WorkItem.DisplayReport(SelectedOptions, new ReportParametersInfo());
        }

        private void ExportReport()
        {
            if (SelectedOptions == null)
            {
                return;
            }
            // The dialog suggests the report's title as the file name and lists only .csv files.
            using (var dialog = new SaveFileDialog { Filter = "CSV files (*.csv)|*.csv", FileName = SelectedOptions.ReportInfo.Title })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The export runs only when the user confirms; cancelling the dialog writes
                    // nothing.
                    ReportingWorkItem.ExportReport(SelectedOptions, dialog.FileName);
                }
            }
        }

        private void InitializeComponent()
        {
            this.lblGroup = new Label();
            this.cboGroup = new ComboBox();
            this.lstReports = new ListBox();
            this.gbxOptions = new GroupBox();
            this.btnView = new Button();
            this.btnExport = new Button();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new Point(6, 12);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Report Group:";
            // 
            // cboGroup
            // 
            this.cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroup.Location = new Point(90, 9);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new Size(250, 21);
            this.cboGroup.TabIndex = 0;
            // 
            // lstReports
            // 
            this.lstReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstReports.Location = new Point(6, 40);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new Size(334, 420);
            this.lstReports.TabIndex = 1;
            // 
            // gbxOptions
            // 
            this.gbxOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxOptions.Location = new Point(350, 36);
            this.gbxOptions.Name = "gbxOptions";
            this.gbxOptions.Size = new Size(444, 424);
            this.gbxOptions.TabIndex = 2;
            this.gbxOptions.TabStop = false;
            this.gbxOptions.Text = "Available Report Options...";
            // 
            // btnView
            // 
            this.btnView.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnView.Location = new Point(638, 466);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(75, 23);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View Report";
            this.btnView.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExport.Location = new Point(719, 466);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "Export Data";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // ctrReporting
            // 
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.lstReports);
            this.Controls.Add(this.gbxOptions);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnExport);
            this.Name = "ctrReporting";
            this.Size = new Size(800, 495);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
