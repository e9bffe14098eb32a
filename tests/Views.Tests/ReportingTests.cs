using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Preview;

namespace Views.Tests
{
    /// <summary>Running a report from the reports screen, and reading what its preview prints.</summary>
    internal static class ReportingTests
    {
        /// <summary>
        /// Runs the report of that title from the reports screen's selected group, as View Report
        /// does; the lines its preview prints.
        /// </summary>
        internal static List<string> Run(CloudSession session, string title)
        {
            var screen = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>().Single();
            var reports = (ListBox)screen.Controls.Find("lstReports", true).Single();
            reports.SelectedItem = reports.Items.Cast<GARMEVIO.Enterprise.Models.Reporting.Reportable>().Single(r => r.Title == title);
            ((Button)screen.Controls.Find("btnView", true).Single()).PerformClick();
            var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single(f => f.Text == title);
            var lines = Lines(preview);
            preview.Close();
            return lines;
        }

        /// <summary>The lines a preview prints.</summary>
        internal static List<string> Lines(C1PrintPreviewDialog preview)
        {
            var report = (C1.C1Report.C1Report)preview.Document.GetType().GetField("_report", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(preview.Document);
            return ((IEnumerable)typeof(C1.C1Report.C1Report).Assembly.GetType("C1.C1Report.ReportWriter").GetMethod("Write").Invoke(null, new object[] { report }))
                .Cast<object>().Select(l => string.Join(" ", ((IEnumerable<KeyValuePair<double, string>>)l.GetType().GetProperty("Cells").GetValue(l)).Select(c => c.Value))).ToList();
        }
    }
}
