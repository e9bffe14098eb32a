/*
 * Shows the run of a custom report inside a cloud control, with a feedback label above it and a
 * toolbar around it. ShowReport stores the report and calls ShowData on the UI thread. ShowData
 * shows a "Generating" message, sets wait cursors and asks the cloud control to reload the run.
 * When the cloud raises RunLoaded, OnRunLoaded hides the label, moves the cloud up into the
 * label's place and restores the cursors. Toolbar clicks hand the stored report to the work item
 * to edit, export or rerun it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// This control displays custom report results
    /// </summary>
    public partial class ctrCustomReportResults : TWUserControl 
    {
        private CustomReport _report;
        /// <summary>
        /// The cloud's designer position (3,22), kept so ShowData can put the cloud back below the
        /// label after OnRunLoaded has moved it up to (3,3).
        /// </summary>
        private System.Drawing.Point _cloudLocation;

        /// <summary>
        /// Builds a new report results control
        /// </summary>
        public ctrCustomReportResults() : base()
        {
            InitializeComponent();
            _cloudLocation = ctrCustomReportCloud.Location;
            // Subscribed once, in the constructor; the handler marshals itself to the UI thread if
            // the event is raised on another thread.
            ctrCustomReportCloud.RunLoaded += OnRunLoaded;
        }

        /// <summary>
        /// The work item for this control
        /// </summary>
        [ServiceDependency]
        public ReportResultsWorkItem WorkItem { get; set; }

        /// <summary>
        /// Shows the given report in the control
        /// </summary>
        public void ShowReport(CustomReport report)
        {
            // Stored before the marshalled call, so ShowData and any later toolbar clicks use this
            // report.
            _report = report;

            if (InvokeRequired)
                Invoke((MethodInvoker)delegate
                {
                    ShowData();
                });
            else
                ShowData();
        }

        private void ShowData()
        {
            lblFeedback.Text = "Generating your report...";
            lblFeedback.Visible = true;
            // Undoes the move made when the previous run loaded, so the cloud no longer covers the
            // label shown again above.
            ctrCustomReportCloud.Location = _cloudLocation;
            ctrCustomReportCloud.Cursor = Cursors.WaitCursor;
            ctrCustomReportResults_Fill_Panel.Cursor = Cursors.WaitCursor;
            ctrCustomReportCloud.ReloadRun(_report);
        }

        private void OnRunLoaded(object sender, EventArgs e)
        {
            Action runLoaded = () => {
                // Hidden once the run has loaded; ShowData shows it again for the next report.
                lblFeedback.Visible = false;                
                // Shifts the cloud into the hidden label's spot to take back the space the label
                // used.
                ctrCustomReportCloud.Location = lblFeedback.Location;
                ctrCustomReportCloud.Cursor = Cursors.Default;
                ctrCustomReportResults_Fill_Panel.Cursor = Cursors.Default;
            };

            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    runLoaded();
                });
            }
            else
            {
                runLoaded();
            }
        }

        /// <summary>
        /// Adds the toolbar
        /// </summary>
        public override void BindMe()
        {
            toolbarsManager.Toolbars.AddRange(
                new UltraToolbar[] { new ToolBarFactory().GetCustomReportResults() });

            // Adds the refresh tool whose "Refresh" key Toolbar_ToolClick handles.
            toolbarsManager.AddRefreshButton(true);
            base.BindMe();
        }

        private void Toolbar_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys not listed are ignored; a click before any ShowReport call passes a null
            // _report to the work item.
            switch (e.Tool.Key)
            {
                case "EditReport":
                    WorkItem.EditReport(_report);
                    break;
                case "ExportReport":
                    WorkItem.ExportReport(_report);
                    break;
                case "Refresh":
                    // Starts a new run of the same report through the work item instead of only
                    // reloading the cloud.
                    WorkItem.BeginRunReport(_report);
                    break;
            }
        }
    }
}
