/*
 * Drives the reports screen and the browsers' print commands inside a CloudSession, and checks
 * what report previews print and what exports write. Preview and Run find a report by its title in
 * the screen's report list and press one of its buttons. Run and the browser tests then read the
 * open C1PrintPreviewDialog through Lines, which turns each written line of the report into its
 * cells' texts joined by spaces. Modal dialogs such as Save As and Report Options are answered by
 * handlers registered with session.WillAct before the click that opens them. Each exported CSV
 * gets a fresh GUID name in the temp folder and is deleted once the checks pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Preview;
using GARMEVIO.Enterprise.Models.Common.E;
using Xunit;

namespace Views.Tests
{
    /// <summary>Running a report from the reports screen, and reading what its preview prints.</summary>
    [Collection("Cloud")]
    public class ReportingTests
    {
        /// <summary>
        /// Opens the Tool Model List preview twice. It is closed first with its Close button, then
        /// through the dialog's CancelButton, which is what Escape triggers in WinForms, and after
        /// each close no preview form may remain open.
        /// </summary>
        [Fact]
        public void ReportPreviewClosesWithItsCloseButtonAndWithEscape()
        {
            using (var session = new CloudSession("05_40"))
            {
                ToolsTests.Shell(session).Navigate("Reporting");
                // Selects the tool reports group, because Preview looks the report up only among
                // the titles of the selected group.
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(ReportGroupType.ToolReports);
                // Each element is one way of closing the dialog, and the loop opens a fresh
                // preview for each of them.
                foreach (var close in new Action<C1PrintPreviewDialog>[] { p => CloudSession.Press(p, "Close"), p => p.CancelButton.PerformClick() })
                {
                    Preview(session, "Tool Model List", "btnView");
                    // Single throws unless exactly one preview is open, so this also checks that
                    // View opened one preview and no more.
                    close(Application.OpenForms.OfType<C1PrintPreviewDialog>().Single());
                    Assert.Empty(Application.OpenForms.OfType<C1PrintPreviewDialog>());
                }
            }
        }

        [Fact]
        public void ExportDataOfTheToolModelListWritesItsColumnsAndAModelARowOfAllOrOfACategory()
        {
            using (var session = new CloudSession("05_40"))
            {
                // The two stocked tools are expected in the export under the model numbers M-T-1
                // and M-T-2.
                ToolsTests.Stocked(session, "T-1", "Chop saw");
                ToolsTests.Stocked(session, "T-2", "Hammer drill");
                ToolsTests.Shell(session).Navigate("Reporting");
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(ReportGroupType.ToolReports);
                // One unique temp path is used for both exports, and each export writes it before
                // it is read.
                var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                // Category index 0 exports the models of every category, and index 1 exports those
                // of a single category.
                foreach (var category in new[] { 0, 1 })
                {
                    // The handler is registered before Export Data is pressed, because the Save As
                    // dialog is modal and the press returns only after the dialog is answered.
                    session.WillAct("Save As", save =>
                    {
                        // The file name box is taken to be the first nested combo box whose text
                        // holds no parenthesis.
                        Nested(save).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                        CloudSession.Press(save, "Save");
                    });
                    Preview(session, "Tool Model List", "btnExport", category);
                    var lines = File.ReadAllLines(file);
                    // StartsWith fixes the order of these five header columns while letting
                    // further columns follow them.
                    Assert.StartsWith("masterNumber,description,category,manufacturer,model", lines[0]);
                    // Worked count: category 0 gives a header plus both models, 3 lines, and
                    // category 1 gives a header plus one model, 2 lines.
                    Assert.Equal(category == 0 ? 3 : 2, lines.Length);
                    // For all categories the first data row must be M-T-1 with its description and
                    // the category Saws. For category 1 only the quoted model-number prefix is
                    // checked.
                    Assert.StartsWith(category == 0 ? "\"M-T-1\",\"Chop saw\",\"Saws\"" : "\"M-T-", lines[1]);
                }
                // Reached only when every assertion above has passed.
                File.Delete(file);
            }
        }

        [Fact]
        public void SortByOfTheToolModelListListsItsColumnsAndOrdersThePreviewByTheChosenOne()
        {
            using (var session = new CloudSession("05_40"))
            {
                // The descriptions are chosen so that sorting by description (Chop saw, then
                // Hammer drill) reverses the model-number order.
                ToolsTests.Stocked(session, "T-1", "Hammer drill");
                ToolsTests.Stocked(session, "T-2", "Chop saw");
                ToolsTests.Shell(session).Navigate("Reporting");
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(ReportGroupType.ToolReports);
                var screen = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>().Single();
                var reports = (ListBox)screen.Controls.Find("lstReports", true).Single();
                // The report list fills after the group is selected, and without this wait Single
                // could find no item.
                CloudSession.WaitUntil(() => reports.Items.Count > 0);
                reports.SelectedItem = reports.Items.Cast<GARMEVIO.Enterprise.Models.Reporting.Reportable>().Single(r => r.Title == "Tool Model List");
                var sort = (ComboBox)screen.Controls.Find("cboSortBy", true).Single();
                // GetItemText gives the text each item shows, whatever its type, so the items can
                // be compared with plain strings.
                Assert.Equal(new[] { "Description", "Model ID", "Category", "Manufacturer", "Model" }, sort.Items.Cast<object>().Select(sort.GetItemText));
                foreach (var by in new[] { "Description", "Model ID" })
                {
                    sort.SelectedIndex = sort.FindStringExact(by);
                    // Only printed lines that begin with a model number are kept, and every other
                    // line is dropped.
                    var rows = Run(session, "Tool Model List").Where(l => l.StartsWith("M-T-")).ToList();
                    // Worked order: by Description, Chop saw (M-T-2) comes before Hammer drill
                    // (M-T-1); by Model ID, M-T-1 comes first. Substring(0, 5) keeps just the
                    // "M-T-n" part of each line.
                    Assert.Equal(by == "Description" ? new[] { "M-T-2", "M-T-1" } : new[] { "M-T-1", "M-T-2" }, rows.Select(l => l.Substring(0, 5)));
                }
            }
        }

        [Fact]
        public void PrintAllOfTheToolBrowserListsItsLayoutsAndPreviewsTheCountSheetOfItsTools()
        {
            using (var session = new CloudSession("00_15"))
            {
                ToolsTests.Stocked(session, "T-1", "Chop saw");
                var tools = ToolsTests.ToolsAt(session);
                ToolsTests.Grid(tools);
                // Both lists are filled by the Report Options handler, which runs while the
                // PrintAll click below is in progress.
                List<string> layouts = null, printed = null;
                session.WillAct("Report Options", options =>
                {
                    // The layout names are read before anything in the options dialog is pressed.
                    layouts = ((ComboBox)options.Controls.Find("cboLayout", true).Single()).Items.Cast<object>().Select(l => l.ToString()).ToList();
                    CloudSession.Press(options, "View Report");
                    // The preview opens after View Report, so the handler polls until the preview
                    // form appears.
                    CloudSession.WaitUntil(() => Application.OpenForms.OfType<C1PrintPreviewDialog>().Any());
                    var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single();
                    printed = Lines(preview);
                    // The preview is closed first, and then the options dialog is closed so that
                    // the PrintAll click can return.
                    preview.Close();
                    CloudSession.Press(options, "Close");
                });
                CloudSession.Click(tools, "PrintAll");
                // Exactly these two layouts are offered, in this order.
                Assert.Equal(new[] { "Count Sheet", "Tool Model List" }, layouts);
                // Passes when a single printed line holds both the tool number and its
                // description.
                Assert.Contains(printed, l => l.Contains("T-1") && l.Contains("Chop saw"));
            }
        }

        [Fact]
        public void CountSheetOfTheReportsScreenPreviewsAndExportsTheStockpointsTools()
        {
            using (var session = new CloudSession("05_40"))
            {
                ToolsTests.Stocked(session, "T-1", "Chop saw");
                ToolsTests.Shell(session).Navigate("Reporting");
                // Selects the browser reports group, which is where Count Sheet is listed.
                GARMEVIO.Enterprise.Views.CAB.WorkItemRegistry.Instance.ReportingWI.SelectReportGroup(ReportGroupType.BrowserReports);
                var screen = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>().Single();
                var reports = (ListBox)screen.Controls.Find("lstReports", true).Single();
                // Unlike Preview, this picks the report without waiting for the list to fill.
                reports.SelectedItem = reports.Items.Cast<GARMEVIO.Enterprise.Models.Reporting.Reportable>().Single(r => r.Title == "Count Sheet");
                ((Button)screen.Controls.Find("btnView", true).Single()).PerformClick();
                // The preview is polled for in Application.OpenForms before it is read.
                CloudSession.WaitUntil(() => Application.OpenForms.OfType<C1PrintPreviewDialog>().Any());
                var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single();
                var printed = Lines(preview);
                preview.Close();
                Assert.Contains(printed, l => l.Contains("T-1") && l.Contains("Chop saw"));

                // The second half of the test exports the same selected report to a CSV through
                // the Save As dialog.
                var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                session.WillAct("Save As", save =>
                {
                    Nested(save).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                    CloudSession.Press(save, "Save");
                });
                ((Button)screen.Controls.Find("btnExport", true).Single()).PerformClick();
                // The exported file must hold a line with both the tool number and its
                // description.
                Assert.Contains(File.ReadAllLines(file), l => l.Contains("T-1") && l.Contains("Chop saw"));
                File.Delete(file);
            }
        }

        [Fact]
        public void PrintSelectedOfTheToolModelBrowserPreviewsTheChosenModelOnly()
        {
            using (var session = new CloudSession("00_10"))
            {
                ToolsTests.Stocked(session, "T-1", "Chop saw");
                ToolsTests.Stocked(session, "T-2", "Hammer drill");
                // Opens the tool model browser by its section key.
                ToolsTests.Shell(session).Navigate("sec_00_10_00_BrowseToolMasters");
                var models = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.ctrMasterBrowser>().Single();
                // Only the row of model M-T-1 is selected, and the row of M-T-2 is left
                // unselected.
                Inventory.Row(Inventory.Search(models), "M-T-1", "masterNumber").Selected = true;
                List<string> printed = null;
                session.WillAct("Report Options", options =>
                {
                    var layouts = (ComboBox)options.Controls.Find("cboLayout", true).Single();
                    // The Tool Model List layout is chosen by its exact text before View Report is
                    // pressed.
                    layouts.SelectedIndex = layouts.FindStringExact("Tool Model List");
                    CloudSession.Press(options, "View Report");
                    CloudSession.WaitUntil(() => Application.OpenForms.OfType<C1PrintPreviewDialog>().Any());
                    var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single();
                    printed = Lines(preview);
                    preview.Close();
                    CloudSession.Press(options, "Close");
                });
                CloudSession.Click(models, "PrintSelected");
                // The selected model's description is printed, and the other model's description
                // is not.
                Assert.Contains(printed, l => l.Contains("Chop saw"));
                Assert.DoesNotContain(printed, l => l.Contains("Hammer drill"));
            }
        }

        /// <summary>
        /// Picks the report of that title in the reports screen's selected group, and the
        /// category of that index (0: all), then presses the button (View Report, Export Data).
        /// </summary>
        private static void Preview(CloudSession session, string title, string button, int category = 0)
        {
            // Each lookup uses Single, so the screen, the list, the title, the category combo and
            // the button must each be found exactly once.
            var screen = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>().Single();
            var reports = (ListBox)screen.Controls.Find("lstReports", true).Single();
            // Waits for the list to fill before the title is looked up.
            CloudSession.WaitUntil(() => reports.Items.Count > 0);
            reports.SelectedItem = reports.Items.Cast<GARMEVIO.Enterprise.Models.Reporting.Reportable>().Single(r => r.Title == title);
            ((ComboBox)screen.Controls.Find("cboCategory", true).Single()).SelectedIndex = category;
            ((Button)screen.Controls.Find(button, true).Single()).PerformClick();
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each control before its own children, so
        /// controls nested at any depth are reached, which the Controls collection alone does not
        /// do.
        /// </summary>
        private static IEnumerable<Control> Nested(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Nested(c)));

        /// <summary>
        /// Runs the report of that title from the reports screen's selected group, as View Report
        /// does; the lines its preview prints.
        /// </summary>
        internal static List<string> Run(CloudSession session, string title)
        {
            // Unlike Preview, this neither waits for the list nor sets a category, so the list
            // must already be filled. It reads the preview that View opens and closes it after its
            // lines are read.
            var screen = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Reporting.ctrReporting>().Single();
            var reports = (ListBox)screen.Controls.Find("lstReports", true).Single();
            reports.SelectedItem = reports.Items.Cast<GARMEVIO.Enterprise.Models.Reporting.Reportable>().Single(r => r.Title == title);
            ((Button)screen.Controls.Find("btnView", true).Single()).PerformClick();
            // The preview is matched by its window caption being equal to the report title.
            var preview = Application.OpenForms.OfType<C1PrintPreviewDialog>().Single(f => f.Text == title);
            var lines = Lines(preview);
            preview.Close();
            return lines;
        }

        /// <summary>The lines a preview prints.</summary>
        internal static List<string> Lines(C1PrintPreviewDialog preview)
        {
            // The preview's document is either the C1Report itself or an object that holds one in
            // its private _report field, which is then read by reflection.
            var report = preview.Document as C1.C1Report.C1Report ?? (C1.C1Report.C1Report)preview.Document.GetType().GetField("_report", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(preview.Document);
            // The library's internal ReportWriter.Write is invoked by reflection on the report.
            // Each item it returns has a Cells property of number–text pairs, and only the texts
            // are kept, so the cells "T-1" and "Chop saw" become the line "T-1 Chop saw".
            return ((IEnumerable)typeof(C1.C1Report.C1Report).Assembly.GetType("C1.C1Report.ReportWriter").GetMethod("Write").Invoke(null, new object[] { report }))
                .Cast<object>().Select(l => string.Join(" ", ((IEnumerable<KeyValuePair<double, string>>)l.GetType().GetProperty("Cells").GetValue(l)).Select(c => c.Value))).ToList();
        }
    }
}
