/*
 * Loads a three-row CSV of tools through the data loader view and checks the run's counts and
 * message, the proportions of the history grid's columns, an export of the loaded tools, a tool
 * made from the model the load created, and the renaming of the category it created. The file
 * dialogs are driven through WillAct by typing a path into the dialog's file-name combo box and
 * clicking its button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Administration.DataLoader;
using GARMEVIO.ImportExport.Contracts;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class DataLoaderTests
    {
        [Fact]
        public void DataLoaderOpensOnUniqueToolsAndLoadsACsvOfToolsIntoTheToolBrowser()
        {
            using (var session = new CloudSession("07_30"))
            {
                // A fresh file name in the temp folder keeps runs from sharing files.
                var csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                File.WriteAllLines(csv, new[] { "Item Number,Description,Category", "T-100,Hammer drill,Drills", "T-101,Hammer drill,Drills", "T-102,Rotary hammer," });
                var loader = session.Root.WorkItems.AddNew<DataLoaderWorkItem>("DataLoaderWorkItem");
                loader.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrDataLoader>().Single();
                var table = (ComboBox)view.Controls.Find("cbTable", true).Single();

                // Unique Tools is the table preselected when the view opens, so the load below
                // goes to tools.
                Assert.Equal("Unique Tools", table.Text);
                Assert.Contains("Materials", table.Items.Cast<string>());
                // The file chosen in the open dialog, then the confirmation.
                session.WillAct("Open", dialog =>
                {
                    // The file-name box is the one holding the suggested name; Single throws if no
                    // box or more than one matches.
                    Controls(dialog).OfType<ComboBox>().Single(box => box.Text.EndsWith("-uniquetools.csv")).Text = csv;
                    // Removing & drops the mnemonic marker from the button text, so "&Open"
                    // matches.
                    CloudSession.Buttons(dialog).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                });
                session.WillAnswer("Yes");
                ((Button)view.Controls.Find("btnUpdate", true).Single()).PerformClick();

                // The job run, the history lists it with the reason of the row refused; the tools are at the user's stockpoint.
                var history = (Infragistics.Win.UltraWinGrid.UltraGrid)view.Controls.Find("dataLoaderGrid", true).Single();
                // The job runs in the background, so the test pumps messages until the history
                // shows the run.
                CloudSession.WaitUntil(() => history.Rows.Count == 1);
                var run = (ImportExportRun)history.Rows.Single().ListObject;
                Assert.Equal((ImportExportObject.UniqueTools, 2, 1), (run.ObjectType, run.SuccessRowsCount, run.ErrorRowsCount));
                Assert.EndsWith("line 4: T-102: no Category for its new model", run.ResultMessage);
                // Its columns fill the grid in proportion to their designed widths (the message's 203 against the type's 79).
                var columns = history.Controls.OfType<DataGridView>().Single().Columns;
                Assert.True(columns["ResultMessage"].Width > 2 * columns["RunTypeString"].Width);

                // Exported, they come back in the columns the load reads.
                var exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                session.WillAct("Save As", dialog =>
                {
                    Controls(dialog).OfType<ComboBox>().Single(box => box.Text.EndsWith("-export.csv")).Text = exported;
                    CloudSession.Buttons(dialog).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
                ((Button)view.Controls.Find("btnExport", true).Single()).PerformClick();
                // Both loaded tools show model number T-100, so the two rows made a single model;
                // the refused T-102 is not exported.
                Assert.Equal(new[] { "Item Number,Description,Category,Model Number,Serial Number,Barcode", "T-100,Hammer drill,Drills,T-100,,", "T-101,Hammer drill,Drills,T-100,," },
                    File.ReadAllLines(exported));
                File.Delete(exported);
                // A tool made from the model the load made, in the model browser.
                ToolsTests.Shell(session).Navigate("sec_00_10_00_BrowseToolMasters");
                var models = ToolsTests.View<GARMEVIO.Enterprise.Views.Tools.MasterBrowser.ctrMasterBrowser>(session);
                // Rows.Single relies on the load having made exactly one model, the one shared by
                // T-100 and T-101.
                ToolsTests.Select(models, n => n.Key == "All Model Records");
                ToolsTests.Grid(models).Rows.Single().Selected = true;
                CloudSession.Click(models, "sec_00_15_01_CreateToolFromMaster");
                var tool = ToolsTests.View<GARMEVIO.Enterprise.Views.Item.ctrTool>(session);
                tool.Controls.Find("tbxToolNumber", true).Single().Text = "T-102";
                // The new tool takes its description, Hammer drill, from that model, as the sorted
                // list below expects.
                CloudSession.Click(tool, "sec_00_15_02_EditTool");
                var tools = ToolsTests.Grid(ToolsTests.ToolsAt(session)).Rows;
                Assert.Equal(new[] { "T-100 Hammer drill", "T-101 Hammer drill", "T-102 Hammer drill" }, tools.Select(r => r.Cells["itemNumber"].Value + " " + r.Cells["description"].Value).OrderBy(t => t));
                File.Delete(csv);

                // The category the load made is edited in Lists > Categories.
                session.WillAct("Categories", editor =>
                {
                    // Single also checks that the load made only one Drills category.
                    var drills = ((Infragistics.Win.UltraWinGrid.UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Single(r => Equals(r.Cells["description"].Value, "Drills"));
                    drills.Cells["description"].Value = "Power drills";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                // ShowDialog blocks until the act has saved and closed the editor; the stored
                // category is read only after that.
                new GARMEVIO.Enterprise.Views.ListMaintenance.ctrCategories().ShowDialog("Categories", false);
                Assert.Equal("Power drills", ToolsTests.Stored<GARMEVIO.Lists.Contracts.CategoryDto>(session).Single().Description);
            }
        }

        /// <summary>
        /// Unlike DashboardsTests.Nested, this returns only the descendants and leaves out the
        /// control itself.
        /// </summary>
        private static IEnumerable<Control> Controls(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
