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
        public void DataLoaderOpensOnUniqueToolsAndSendsACsvOfToolsToUpdate()
        {
            using (var session = new CloudSession("07_30"))
            {
                var csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
                File.WriteAllLines(csv, new[] { "Item Number,Description", "T-100,Hammer drill", "T-101,Hammer drill" });
                var loader = session.Root.WorkItems.AddNew<DataLoaderWorkItem>("DataLoaderWorkItem");
                loader.Show(session.Workspace);
                var view = session.Workspace.SmartParts.OfType<ctrDataLoader>().Single();
                var table = (ComboBox)view.Controls.Find("cbTable", true).Single();

                Assert.Equal("Unique Tools", table.Text);
                Assert.Contains("Materials", table.Items.Cast<string>());
                // The file chosen in the open dialog, then the confirmation.
                session.WillAct("Open", dialog =>
                {
                    Controls(dialog).OfType<ComboBox>().Single(box => box.Text.EndsWith("-uniquetools.csv")).Text = csv;
                    CloudSession.Buttons(dialog).First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                });
                session.WillAnswer("Yes");
                ((Button)view.Controls.Find("btnUpdate", true).Single()).PerformClick();

                var sent = session.Cloud.Sent("ImportExportService/BeginUpdate").Single();
                Assert.Equal(ImportExportObject.UniqueTools, sent.Arg<ImportExportObject>("obj"));
                Assert.Equal(File.ReadAllLines(csv), sent.Arg<List<string>>("csvRows"));
                File.Delete(csv);
            }
        }

        private static IEnumerable<Control> Controls(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
