/*
 * Imports meter readings from a CSV file through the meter import dialog. Two tools are made, and
 * a file with a header and three rows, the last naming unknown T-9, is written to the temp folder.
 * The Open dialog's action, registered before Browse... is clicked, types the path and presses
 * Open. The first file must give a message on its bad row only and leave Import disabled. The file
 * is then rewritten with the good rows only and chosen again, and importing it must add one meter
 * transaction per tool.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Meter;
using GARMEVIO.Enterprise.Views.Meter;
using GARMEVIO.Stock.Contracts;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// Tests in the xUnit "Cloud" collection never run in parallel with each other.
    /// </summary>
    [Collection("Cloud")]
    public class MeterImportTests
    {
        [Fact]
        public void MeterFileReportsItsBadRowAndOnceCorrectedUpdatesTheToolsMeters()
        {
            using (var session = new CloudSession("00_15"))
            {
                Inventory.Tool(session, "T-1", "Generator");
                Inventory.Tool(session, "T-2", "Compressor");
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
                System.IO.File.WriteAllText(file, "ItemNumber,MeterLevel\r\nT-1,120\r\nT-2,45.5\r\nT-9,3\r\n");

                // File > Import > Meter: the file chosen, its rows checked.
                var dialog = new ctrMeterImport();
                dialog.Show();
                session.WillAct("Open", open =>
                {
                    // The first nested combo box whose text holds no "(" is the one given the file
                    // path.
                    Nested(open).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                    CloudSession.Press(open, "Open");
                });
                CloudSession.Buttons(dialog).Single(b => b.Text == "Browse...").PerformClick();
                var grid = dialog.Controls.OfType<DataGridView>().Single();
                // One Messages cell per data row, the header not counted: only the T-9 row has
                // text.
                Assert.Equal(new[] { "", "", "No tool has the number T-9." }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Messages"].Value));
                Assert.Equal("Correct the rows with messages and choose the file again.", dialog.Controls.OfType<Label>().Single().Text);
                var import = CloudSession.Buttons(dialog).Single(b => b.Text == "Import");
                Assert.False(import.Enabled);

                // The bad row taken out, the file chosen again and imported.
                System.IO.File.WriteAllText(file, "T-1,120\r\nT-2,45.5\r\n");
                session.WillAct("Open", open =>
                {
                    Nested(open).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                    CloudSession.Press(open, "Open");
                });
                CloudSession.Buttons(dialog).Single(b => b.Text == "Browse...").PerformClick();
                // Once no row has a message Import is enabled, even though this file has no header
                // line.
                Assert.True(import.Enabled);
                // Registered before the click so that the message box the import shows is answered
                // with OK.
                session.WillAnswer("OK");
                import.PerformClick();
                Assert.Contains("The meter readings were imported.", session.Messages);
                var items = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(ItemDto))).Select(i => i.ToObject<ItemDto>()).ToList();
                // MeterLevel values are strings, so "120" and "45.5" are compared as text, each
                // tool with its single transaction.
                Assert.Equal(new[] { "120" }, new MeterTasks().GetTransactions(items.Single(i => i.Number == "T-1").Id).Select(t => t.MeterLevel));
                Assert.Equal(new[] { "45.5" }, new MeterTasks().GetTransactions(items.Single(i => i.Number == "T-2").Id).Select(t => t.MeterLevel));
                System.IO.File.Delete(file);
            }
        }

        /// <summary>
        /// Lists every control under the given one, depth first, each parent before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Nested(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Nested(c)));
    }
}
