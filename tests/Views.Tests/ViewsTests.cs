/*
 * Tests of single views and helpers built directly, without a cloud session. They cover the login
 * pane, query path building, the connection retry wrapper, and CSV export in two cultures. The
 * rest cover the item class dialog, dirty tracking through Laundry, the combo list presenter, and
 * grid cell activation. The static constructor prepares the kernel before any of them creates a
 * view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Exceptions;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using Xunit;

namespace Views.Tests
{
    public class ViewsTests
    {
        /// <summary>
        /// A static constructor runs once, before the class's first test touches it, so
        /// ValvoTo.Ioc.Tickle precedes every view built here.
        /// </summary>
        static ViewsTests()
        {
            // As Program.Main: the kernel (with Deployment.Instance) before any view.
            ValvoTo.Ioc.Tickle();
        }

        [Fact]
        public void LoginPaneRefusesABlankPasswordWithItsMessage()
        {
            using (var login = new ctrLogin())
            {
                // LoginRequested is non-public and is invoked with no password entered.
                typeof(ctrLogin).GetMethod("LoginRequested", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null);

                Assert.Equal("Password cannot be blank", login.Message);
                // The input panel must stay enabled so the user can enter a password and retry.
                Assert.True(login.pnlUserInput.Enabled);
            }
        }

        [Fact]
        public void CloudPathGetsTheQueryParametersInOrder()
        {
            var shell = new ShellWorkItem();

            // Parameters keep the dictionary's insertion order, assetKey then tab, joined after
            // "/?" with "&".
            var path = shell.BuildQueryParams("catalog/detail", new Dictionary<string, string> { ["assetKey"] = "1", ["tab"] = "2" });

            Assert.Equal("catalog/detail/?assetKey=1&tab=2", path);
        }

        [Fact]
        public void UnreachableServerWithoutRetryRunsTheFailureCallback()
        {
            var failed = false;
            var succeeded = false;

            // With promptRetry false the thrown NetworkConnectionException ends the attempt: Try
            // returns false and only the failure callback runs.
            var result = new ConnectedCall(promptRetry: false).Try(
                () => throw new NetworkConnectionException("offline"),
                () => succeeded = true,
                () => failed = true);

            Assert.False(result);
            Assert.True(failed);
            Assert.False(succeeded);
        }

        [Fact]
        public void CsvExportQuotesTextAndLeavesNumbersBare()
        {
            var table = new DataTable("Tools");
            table.Columns.Add("number", typeof(string)).Caption = "Tool Number";
            table.Columns.Add("qty", typeof(int)).Caption = "Quantity";
            table.Rows.Add("5\" pipe, long", 3);
            var path = Path.GetTempFileName();

            DataExport.ExportToCsv(table, path, true);

            // The header uses the captions. The text is quoted with its inner quote doubled, 5"
            // becoming "5""; the int 3 stays bare, and each line ends in a lone \n.
            Assert.Equal("Tool Number,Quantity\n\"5\"\" pipe, long\",3\n", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void CsvExportInACultureWithADecimalCommaKeepsEachNumberInOneField()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // In de-DE 12.5 formats as "12,5", so the decimal is quoted to keep its comma from
            // splitting the field; the finally block restores the thread's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var table = new DataTable("Tools");
                table.Columns.Add("number", typeof(string)).Caption = "Tool Number";
                table.Columns.Add("cost", typeof(decimal)).Caption = "Cost";
                table.Columns.Add("qty", typeof(int)).Caption = "Quantity";
                table.Rows.Add("T-1", 12.5m, 3);
                var path = Path.GetTempFileName();

                DataExport.ExportToCsv(table, path, true);

                Assert.Equal("Tool Number,Cost,Quantity\n\"T-1\",\"12,5\",3\n", File.ReadAllText(path));
                File.Delete(path);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ItemClassChangeCountsOnlyUniquelyTrackedTools()
        {
            var selection = new dsScanBoxView();
            // Types T, Q, T give two "T" rows out of three, which the dialog must report as 2 of
            // 3.
            foreach (var type in new[] { "T", "Q", "T" })
            {
                var row = selection.ScanBoxView.NewScanBoxViewRow();
                row.itemId = Guid.NewGuid();
                row.itemType = type;
                selection.ScanBoxView.AddScanBoxViewRow(row);
            }

            using (var dialog = new ctrChangeItemClass(selection))
            {
                var message = dialog.Controls.Find("label1", true).Single().Text;
                Assert.StartsWith("There are 2 uniquely tracked tool(s) of 3 total selected tools.", message);
                Assert.True(dialog.Controls.Find("btnSave", true).Single().Visible);
            }
        }

        [Fact]
        public void FormEditedInATextBoxStaysDirtyWhenAnUnchangedListBoxRaisesItsChange()
        {
            using (var panel = new Panel())
            {
                var text = new TextBox { Name = "tbxNotes" };
                var list = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox { Name = "clpCategory" };
                panel.Controls.AddRange(new Control[] { text, list });
                // Laundry watches the panel's controls for changes.
                var laundry = new Laundry(panel);

                text.Text = "Edited";
                // OnSelectedIndexChanged is protected, so reflection raises the list's change
                // event without its value changing. That must not reset the dirty state the text
                // edit caused.
                typeof(ComboBox).GetMethod("OnSelectedIndexChanged", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                    .Invoke(list, new object[] { EventArgs.Empty });

                Assert.True(laundry.IsDirty());
            }
        }

        [Fact]
        public void ComboListPresenterOfAListTypeItDoesNotFillSelectsNothingForAnId()
        {
            using (var presenter = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ComboListPresenter())
            {
                presenter.Load(GARMEVIO.Enterprise.Models.Common.E.ListType.Entities);
                // A random Guid is not among the loaded entries, so reading SelectedValue back
                // gives null instead of the id.
                presenter.SelectedValue = Guid.NewGuid();
                Assert.Null(presenter.SelectedValue);
            }
        }

        [Fact]
        public void GridWithACostCodeColumnAndNoCostCenterColumnActivatesTheCodeCell()
        {
            var lines = new DataTable();
            lines.Columns.Add("costCodeId", typeof(Guid));
            lines.Columns.Add("costCode", typeof(string));
            // One row with a null id and empty code, bound through the cost-code list search
            // column.
            lines.Rows.Add(DBNull.Value, "");
            using (var form = new Form())
            {
                var grid = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchUltraGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.BindListSearchColumn("costCodeId", "costCode", GARMEVIO.Enterprise.Models.Common.E.ListType.CostCodes);
                grid.DataSource = lines;
                form.Show();
                // With no cost-center column present, activating the costCode cell must leave it
                // active.
                grid.ActiveCell = grid.Rows[0].Cells["costCode"];
                Assert.Equal("costCode", grid.ActiveCell.Column.Key);
            }
        }
    }
}
