/*
 * End-to-end UI tests of billing, covering rate sheets, cost centers and the billing cycle. Rate
 * sheets are added, saved, listed, copied, exported, published to a workbook, imported back and
 * deleted. Cost centers are created in their editor and billed on those sheets. Billing is then
 * calculated, held, posted, exported through templates and invoiced. Every dialog is answered by
 * an action queued with WillAct before the click that opens it. Results are read from the cloud's
 * sent calls and store, grid rows, session messages, or files in the temp folder. Private helpers
 * at the end chain the common steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Billing.Contracts.Dtos;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.Browser;
using GARMEVIO.Enterprise.Views.Billing.Export;
using GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser;
using GARMEVIO.Enterprise.Views.Billing.RateSheet;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Reporting;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class BillingTests
    {
        [Fact]
        public void RateSheetIsSavedListedReopenedEditedAndExported()
        {
            using (var session = new CloudSession("04_20", "08_05"))
            {
                // As the shell's Rate Sheets entry: the browser, kept in the registry.
                WorkItemRegistry.Instance.RateSheetWI = null;
                var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
                browser.Show(session.Workspace);
                var browserView = session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single();
                // Add opens a new materials sheet; OpenedSheet waits until the sheet's save tool
                // is enabled before any text is typed.
                CloudSession.Click(browserView, "sec_08_05_01_AddMaterialRateSheet");
                var sheet = OpenedSheet(session);

                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-9";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Yard tools";
                // This save sends exactly one SaveRateSheetHeader call and hides the sheet; the
                // header must carry the user's org and the materials type.
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");

                var header = session.Cloud.Sent("RateSheetService/SaveRateSheetHeader").Single().Arg<RateSheetHeaderDto>("header");
                Assert.Equal(session.User.OrgId, header.OrgId);
                Assert.Equal((int)RateSheetType.MaterialsConsumables, header.RateSheetTypeId);
                Assert.False(sheet.IsVisible);
                var grid = (UltraGrid)browserView.Controls.Find("ultraGrid", true).Single();
                // The saved sheet must appear as the only row listed.
                Assert.Equal(new object[] { "RS-9" }, Listed(grid, "rateSheetNumber"));

                // Reopened from the browser's materials sheets, edited, exported and saved again.
                var tree = (Infragistics.Win.UltraWinTree.UltraTree)browserView.Controls.Find("ultraTree1", true).Single();
                // Selects the materials node under the tree's first root, matched by its Tag byte,
                // so that the grid lists materials sheets; the single row is then opened with the
                // view tool.
                tree.Nodes[0].Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => Equals(n.Tag, (byte)RateSheetType.MaterialsConsumables)).Selected = true;
                grid.Rows.Single().Selected = true;
                CloudSession.Click(browserView, "sec_08_05_00_ViewRateSheets");
                sheet = OpenedSheet(session);
                Assert.Equal("RS-9", sheet.Controls.Find("tbNumber", true).Single().Text);
                sheet.Controls.Find("tbDescription", true).Single().Text = "Yard and shop tools";
                // The export is answered in two dialogs: Export in the export dialog, then the
                // temp file name in Save As. The name goes into the first nested combo box whose
                // text has no "(".
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
                session.WillAct("Rate Sheet Export", dialog => CloudSession.Press(dialog, "Export"));
                session.WillAct("Save As", dialog =>
                {
                    Nested(dialog).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                    CloudSession.Press(dialog, "Save");
                });
                CloudSession.Click(sheet, "Export");
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");

                // The only messages so far are the two dialog titles, and the file's first line
                // must contain Type. After the second save the grid shows the edited description.
                Assert.Equal(new[] { "Rate Sheet Export", "Save As" }, session.Messages);
                Assert.Contains("Type", System.IO.File.ReadAllLines(file).First());
                Assert.Equal(new object[] { "Yard and shop tools" }, Listed(grid, "description"));
                System.IO.File.Delete(file);

                // Copied: the copy is listed beside it.
                grid.Rows.Single().Selected = true;
                CloudSession.Click(browserView, "sec_08_05_01_CopyRateSheet");
                Assert.Equal("Rate Sheet successfully copied", session.Messages.Last());
                // The copy's description is the original prefixed with "Copy of"; sorting makes
                // the check independent of row order.
                Assert.Equal(new object[] { "Copy of Yard and shop tools", "Yard and shop tools" }, Listed(grid, "description").OrderBy(d => d));

                // A cost center made in the Lists tab is billed on it.
                session.WillAct("Cost Centers", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["costCenterNumber"].Value = "CC-9";
                    added.Cells["description"].Value = "Shop";
                    ((ComboBox)editor.Controls.Find("cboMaterialRates", true).Single()).SelectedValue = header.RateSheetId;
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrCostCenters().ShowDialog("Cost Centers", false);
                // Single requires exactly one billing rules record in the store, and its
                // RateSheetMaterials must be the sheet saved above.
                var rules = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Billing.Contracts.CostCenterBillingRulesDto))).Single();
                Assert.Equal(header.RateSheetId, rules["RateSheetMaterials"].ToObject<Guid>());
            }
        }

        [Fact]
        public void NewRateSheetPublishedToExcelIsImportedBackWithItsLinesAndLeavesTheBrowserWhenDeleted()
        {
            using (var session = new CloudSession("04_20", "08_05", "08_45"))
            {
                // One material, so the new sheet's job cost grid has a single line, the one whose
                // base cost is typed below.
                Inventory.Material(session, "M-1", "Rags");
                WorkItemRegistry.Instance.RateSheetWI = null;
                var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
                browser.Show(session.Workspace);
                var browserView = session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single();
                CloudSession.Click(browserView, "sec_08_05_01_AddMaterialRateSheet");
                var sheet = OpenedSheet(session);
                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-4";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Shop supplies";
                // Its base value typed, saved twice while open.
                ((UltraGrid)sheet.Controls.Find("ultraGridJobCost", true).Single()).Rows.Single().Cells["baseCost"].Value = 10m;
                // The NoClose save keeps the sheet open, which the publish and import below need.
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheetNoClose");
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheetNoClose");

                // Published to a workbook, its base value changed there, imported back.
                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsm");
                // Published saves under the file name in place of the proposed "MC_RS-4" and waits
                // for the background writer to finish.
                var workbook = Published(session, sheet, "MC_RS-4", file);
                var jobCost = workbook.GetSheet("jobcost");
                // The header row is mapped from title to column index so cells can be found by
                // title, whatever the column order.
                var titles = jobCost.GetRow(0).Cells.ToDictionary(c => c.StringCellValue, c => c.ColumnIndex);
                Assert.Equal("Rags", jobCost.GetRow(1).GetCell(titles["Item Description"]).StringCellValue);
                // The base value is changed to 12.5 in the workbook only, so the grid can show
                // 12.5 only if the import carried it over.
                jobCost.GetRow(1).GetCell(titles["Base Value"]).SetCellValue(12.5);
                // and a cost code typed there that the org does not have.
                jobCost.GetRow(1).GetCell(titles["Cost Code"]).SetCellValue("Crane hire");
                // Writes the workbook to the path, then queues the Open dialog's answer. The
                // answer puts the path into the combo showing "MC_RS-4.xlsm" and presses Open. The
                // import tool is clicked last.
                void Import(NPOI.SS.UserModel.IWorkbook book, string path)
                {
                    using (var stream = System.IO.File.Create(path))
                        book.Write(stream);
                    session.WillAct("Open", dialog =>
                    {
                        Nested(dialog).OfType<ComboBox>().Single(c => c.Text == "MC_RS-4.xlsm").Text = path;
                        CloudSession.Press(dialog, "Open");
                    });
                    CloudSession.Click(sheet, "sec_08_05_02_ImportFromExcel");
                }
                // The import goes to file + ".xlsm", a path apart from the published file.
                Import(workbook, file + ".xlsm");
                Assert.Contains("Import rate sheet from Excel complete.", session.Messages);
                var line = ((UltraGrid)sheet.Controls.Find("ultraGridJobCost", true).Single()).Rows.Single();
                Assert.Equal("Rags", line.Cells["description"].Value);
                Assert.Equal(12.5m, Convert.ToDecimal(line.Cells["baseCost"].Value));
                // A workbook that is no published rate sheet (no reference sheet) is refused with the program's warning.
                var other = new NPOI.XSSF.UserModel.XSSFWorkbook();
                other.CreateSheet("Sheet1").CreateRow(0).CreateCell(0).SetCellValue("Rags");
                Import(other, file + ".other.xlsm");
                Assert.StartsWith("The requested import file cannot be loaded", session.Messages.Last());

                // Deleted from the browser: gone from it and from the sheets a cost center is offered.
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");
                // The sheet keeps one line of the model, with the value imported.
                Assert.Equal(new[] { 12.5m }, session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Billing.Contracts.Dtos.RateSheetLineDto)))
                    .Where(l => (int)l["EntryType"] == (int)GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType.JobCost).Select(l => (decimal)l["BaseCost"]));
                // The cost code that matched none is not stored as one.
                Assert.Equal(new Guid?[] { null }, session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Billing.Contracts.Dtos.RateSheetLineDto)))
                    .Where(l => (int)l["EntryType"] == (int)GARMEVIO.Billing.Contracts.Enums.RateSheetEntryType.JobCost).Select(l => (Guid?)l["CostCodeId"]));
                // The browser's grid and tree are fetched here because the sheet is now saved and
                // closed.
                var grid = (UltraGrid)browserView.Controls.Find("ultraGrid", true).Single();
                var tree = (Infragistics.Win.UltraWinTree.UltraTree)browserView.Controls.Find("ultraTree1", true).Single();
                // Selects the materials node again so that the grid lists the sheet before it is
                // deleted.
                tree.Nodes[0].Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => Equals(n.Tag, (byte)RateSheetType.MaterialsConsumables)).Selected = true;
                grid.Rows.Single().Selected = true;
                // Yes is queued for the delete confirmation.
                session.WillAnswer("Yes");
                CloudSession.Click(browserView, "sec_08_05_03_DeleteRateSheet");
                // The deleted sheet no longer appears in the browser's grid.
                Assert.Empty(Listed(grid, "rateSheetNumber"));
                Assert.Equal(new object[] { Guid.Empty }, new GARMEVIO.Enterprise.Business.Billing.RateSheet().GetRateSheetsDDL(RateSheetType.MaterialsConsumables).Tables[0].Rows.Cast<DataRow>().Select(r => r["TWValue"]));
                // All three temp files are removed: the published workbook and the two written for
                // import.
                System.IO.File.Delete(file);
                System.IO.File.Delete(file + ".xlsm");
                System.IO.File.Delete(file + ".other.xlsm");
            }
        }

        [Fact]
        public void RateSheetPublishedAfterAClickIntoARateCellHoldsEveryLine()
        {
            using (var session = new CloudSession("04_20", "08_05", "08_45"))
            {
                // Two materials give two lines on both the job cost and the billing tabs.
                Inventory.Material(session, "M-1", "Rags");
                Inventory.Material(session, "M-2", "Gloves");
                WorkItemRegistry.Instance.RateSheetWI = null;
                var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
                browser.Show(session.Workspace);
                CloudSession.Click(session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single(), "sec_08_05_01_AddMaterialRateSheet");
                var sheet = OpenedSheet(session);
                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-5";
                var lines = (UltraGrid)sheet.Controls.Find("ultraGridJobCost", true).Single();
                // A click into a baseCost cell leaves no row selected, on the job cost grid here
                // and on the billing grid below.
                StandInGridToolbarTests.ClickCell(lines, 0, "baseCost");
                Assert.Empty(lines.Selected.Rows);
                ((TabControl)sheet.Controls.Find("tabControl1", true).Single()).SelectedIndex = 1; // and on the Billing tab
                var billing = (UltraGrid)sheet.Controls.Find("ultraGridBilling", true).Single();
                StandInGridToolbarTests.ClickCell(billing, 0, "baseCost");
                Assert.Empty(billing.Selected.Rows);

                var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsm");
                // Publishing must then still write both lines to each sheet.
                var workbook = Published(session, sheet, "MC_RS-5", file);
                // Rows 1 to LastRowNum follow the header row; their Item Description cells,
                // sorted, must be exactly Gloves and Rags on both sheets.
                foreach (var written in new[] { workbook.GetSheet("jobcost"), workbook.GetSheet("billing") })
                {
                    var titles = written.GetRow(0).Cells.ToDictionary(c => c.StringCellValue, c => c.ColumnIndex);
                    Assert.Equal(new[] { "Gloves", "Rags" }, Enumerable.Range(1, written.LastRowNum).Select(i => written.GetRow(i).GetCell(titles["Item Description"]).StringCellValue).OrderBy(d => d));
                }
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void ToolRateSheetLineTakesRatesOnceItsBaseValueIsTyped()
        {
            using (var session = new CloudSession("00_10", "08_05"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                // NewToolRateSheet accepts the offered rules and opens a tool sheet; BillingLine
                // expects exactly one billing line, the one for T-1.
                var line = BillingLine(NewToolRateSheet(session));

                // With the Calendar_Date method the daily rate stays disabled while the base value
                // is empty, and becomes editable once 1000 is entered.
                line.Cells["billingCalculationMethodsId"].Value = (int)GARMEVIO.Enterprise.Models.Common.E.BillingCalculationMethod.Calendar_Date;
                Assert.Equal(Activation.Disabled, line.Cells["dailyRate"].Activation);
                line.Cells["baseCost"].Value = 1000m;
                Assert.Equal(Activation.AllowEdit, line.Cells["dailyRate"].Activation);
            }
        }

        [Fact]
        public void UsageLineIsBilledAtItsToolsHourlyRateBesideAMiscChargeExportedAndInvoicedWithItsHours()
        {
            using (var session = new CloudSession("04_20", "08_05", "08_15", "08_20", "08_25", "08_30", "08_35", "08_45"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                // A tool rate sheet with an hourly rate for the tool.
                var sheet = NewToolRateSheet(session);
                var line = BillingLine(sheet);
                // Hourly method, base 1000 and 25 an hour.
                line.Cells["billingCalculationMethodsId"].Value = (int)BillingCalculationMethod.Hourly;
                line.Cells["baseCost"].Value = 1000m;
                line.Cells["hourlyRate"].Value = 25m;
                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-1";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Tool rates";
                // Saving closes the sheet, and the last SaveRateSheetHeader call gives the id that
                // the cost center picks.
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");
                var rateSheet = session.Cloud.Sent("RateSheetService/SaveRateSheetHeader").Last().Arg<RateSheetHeaderDto>("header").RateSheetId;

                // The cost center billed on it; the rate sheet picked, then another of its cells typed.
                session.WillAct("Cost Centers", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var grid = (UltraGrid)editor.Controls.Find("grdList", true).Single();
                    var added = grid.Rows.Last();
                    added.Cells["costCenterNumber"].Value = "CC-1";
                    ((ComboBox)editor.Controls.Find("cboToolRates", true).Single()).SelectedValue = rateSheet;
                    // The description cell is made the active cell before its value is set; the
                    // combo value and all the grid edits are then saved by a single Save.
                    grid.ActiveCell = added.Cells["description"];
                    added.Cells["description"].Value = "Bridge job";
                    added.Cells["useBilling"].Value = true;
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                // ShowDialog blocks until the queued action presses Close.
                new ctrCostCenters().ShowDialog("Cost Centers", false);

                // Its usage line, typed by name in the Equipment Usage Log.
                var log = new GARMEVIO.Enterprise.Views.Billing.Hourly_Usage.ctrHourlyUsage(session.Workspace);
                session.Shell.Controls.Add(log);
                ((Button)log.Controls.Find("btnAdd", true).Single()).PerformClick();
                var usage = (UltraGrid)log.Controls.Find("grdUsage", true).Single();
                // Each cell's stored value is looked up in its column's value list by display
                // text, so the row holds the data values behind the names.
                foreach (var (column, name) in new[] { ("itemId", "T-1 Drill"), ("operator", "Ann Lee"), ("project", "Main"), ("costCenter", "Bridge job") })
                    usage.Rows.Single().Cells[column].Value = usage.DisplayLayout.Bands[0].Columns[column].ValueList.ValueListItems.Single(i => i.DisplayText == name).DataValue;
                // 4 hours at 25 an hour gives the 100 asserted below.
                usage.Rows.Single().Cells["hoursUsed"].Value = 4m;
                ((Button)log.Controls.Find("btnSave", true).Single()).PerformClick();

                // Calculated in the billing browser, then a misc charge added: both are listed.
                var browser = CalculatedWithACraneDeliveryToAdd(session);
                var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)browser.Controls.Find("ultraTabControl1", true).Single();
                // Tabs[1] is selected before the add tool, which opens the dialog answered with
                // the 40 crane delivery.
                tabs.SelectedTab = tabs.Tabs[1];
                CloudSession.Click(browser, "sec_08_35_01_AddMiscChargeCredit");
                var centers = (CheckedListBox)browser.Controls.Find("cblCostCenters", true).Single();
                // Checking and selecting the first center fills the All tab's grid with its
                // entries.
                centers.SetItemChecked(0, true);
                centers.SelectedIndex = 0;
                var listed = tabs.Tabs[2].TabPage.Controls.OfType<ctrBillGrid>().Single().Grid.Rows;
                // Sorted by description, the totals are 40 and 100; 100 is 4 hours at 25.
                Assert.Equal(new object[] { 40m, 100m }, listed.OrderBy(r => r.Cells["description"].Value).Select(r => r.Cells["extendedTotal"].Value));

                // Exported: a Summary template has a line for the cost center with its units, their average cost and its sum, a Detail one the tool's own number.
                Assert.Equal(new[] { "CC-1,5,28,140" }, Exported(session, "Summary", false, "Cost Center Number", "Total Number of Units", "Average Unit Cost", "Charge Amount"));
                // The charge has no item number, so its Detail line starts with a comma; the usage
                // line carries T-1 and 100.
                Assert.Equal(new[] { ",40", "T-1,100" }, Exported(session, "Detail", false, "Item Number", "Total Charge Amount").OrderBy(l => l));

                // Posted and invoiced: the printed usage line names the tool and the 4 hours used.
                var invoiceBrowser = PostedAndInvoiced(session, browser);
                CloudSession.Click(invoiceBrowser, "sec_08_25_04_PrintInvoices");
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single();
                var printed = ReportingTests.Lines(preview);
                preview.Close();
                // The usage line starts with the 4 hours, the tool's number and name and
                // HourlyUsage, and ends with 4.0 hours at 25.0.
                Assert.Contains(printed, l => l.StartsWith("4 T-1 Drill HourlyUsage ") && l.EndsWith(" 4.0 25.0"));
            }
        }

        [Fact]
        public void CostCenterBillingIsCalculatedExportedPostedAndInvoiced()
        {
            using (var session = new CloudSession("04_20", "08_15", "08_20", "08_25", "08_30", "08_35", "08_45"))
            {
                // CraneDeliveryBilled leaves the browser with one 40 "Crane delivery" charge for
                // Bridge job.
                var browser = CraneDeliveryBilled(session);
                var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)browser.Controls.Find("ultraTabControl1", true).Single();
                // The browser lists the entries of the cost centers checked in it (here its All tab).
                var centers = (CheckedListBox)browser.Controls.Find("cblCostCenters", true).Single();
                centers.SetItemChecked(0, true);
                centers.SelectedIndex = 0;
                // Tabs[2] holds the bill grid that lists the entries of the checked centers.
                var listed = tabs.Tabs[2].TabPage.Controls.OfType<ctrBillGrid>().Single().Grid;
                Assert.Equal(new object[] { "Crane delivery" }, listed.Rows.Select(r => r.Cells["description"].Value));
                // View Details of the misc line opens its charge.
                tabs.SelectedTab = tabs.Tabs[2];
                listed.Rows.Single().Selected = true;
                // The charge dialog opened by Details is read for its first row's description and
                // then cancelled, so nothing is changed.
                object detailed = null;
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    detailed = ((DataTable)((UltraGrid)dialog.Controls.Find("grdCharge", true).Single()).DataSource).Rows[0]["description"];
                    CloudSession.Press(dialog, "Cancel");
                });
                ((Button)browser.Controls.Find("btnDetails", true).Single()).PerformClick();
                Assert.Equal("Crane delivery", detailed);

                // The Billing group's unposted summary run on it.
                var reporting = session.Root.WorkItems.AddNew<ReportingWorkItem>("ReportingWorkItem");
                reporting.Show(session.Workspace);
                reporting.SelectReportGroup(ReportGroupType.Billing);
                Assert.Contains(ReportingTests.Run(session, "Unposted Billing Summary"), l => l.Contains("Bridge job") && l.Contains("MiscCharge") && l.Contains("40"));

                // An export template saved, then chosen for Export Data.
                Assert.Equal(new[] { "CC-1,Bridge job,40" }, Exported(session, "Summary", false, "Cost Center Number", "Cost Center Description", "Charge Amount"));

                // Posted, then invoiced from the invoice browser.
                var invoiceBrowser = PostedAndInvoiced(session, browser);
                // Generating from the single cost center customer yields one invoice.
                Assert.Contains("1 invoice(s) generated", session.Messages);
                // Its first posting is number 1.
                Assert.Equal(new[] { "1,40" }, Exported(session, "Detail", true, "Posting Number", "Total Charge Amount"));
                var invoice = ((UltraGrid)invoiceBrowser.Controls.Find("ugInvoices", true).Single()).Rows.Single();
                Assert.Equal("Bridge job", invoice.Cells["CostCenter"].Value);
                // A search of the Job Cost charge type lists none of it.
                ((RadioButton)invoiceBrowser.Controls.Find("rdChargeTypeJobCost", true).Single()).Checked = true;
                ((Button)invoiceBrowser.Controls.Find("btnsearch", true).Single()).PerformClick();
                Assert.Empty(((UltraGrid)invoiceBrowser.Controls.Find("ugInvoices", true).Single()).Rows);
                ((RadioButton)invoiceBrowser.Controls.Find("rdChargeTypeBilling", true).Single()).Checked = true;
                ((Button)invoiceBrowser.Controls.Find("btnsearch", true).Single()).PerformClick();
                // Printed: the preview of the invoice with the charge it was generated from.
                CloudSession.Click(invoiceBrowser, "sec_08_25_04_PrintInvoices");
                var preview = Application.OpenForms.OfType<C1.Win.C1Preview.C1PrintPreviewDialog>().Single();
                // A preview line must start with "1 " and name the charge and its 40.
                Assert.Contains(ReportingTests.Lines(preview), l => l.StartsWith("1 ") && l.Contains("Crane delivery") && l.Contains("40"));
                preview.Close();
                // What was posted leaves the billing browser.
                CloudSession.Click(browser, "sec_08_20_00_RefreshBillingBrowser");
                // After refresh the posted charge no longer appears in the same grid object read
                // earlier.
                Assert.Empty(listed.Rows);
            }
        }

        [Fact]
        public void InvoiceSelectedAndPrintedWithRatesIsToldToHaveNoRateData()
        {
            using (var session = new CloudSession("04_20", "08_20", "08_25", "08_30", "08_35", "08_45"))
            {
                // As the stand-in's operator sets it (README), with the cloud's own command: Print Invoices with Rates shown.
                var url = new GARMEVIO.CoreApi.Client.ApiUrl();
                // The client is pointed at the cloud's URL and sets InvoiceAddHistory for the
                // org's desktop license, with the last two arguments false and true.
                url.UpdateUrl(session.Cloud.Url);
                new GARMEVIO.CoreApi.Client.FlagsServiceRemote(url, new GARMEVIO.CoreApi.Client.ApiAuthToken()).SetFlag(session.User.OrgId, GARMEVIO.Users.Contracts.Enums.LicenseSources.Desktop, "InvoiceAddHistory", "Invoice history", false, true);
                // The crane delivery billing is posted and invoiced first, so one invoice is
                // listed.
                var invoiceBrowser = PostedAndInvoiced(session, CraneDeliveryBilled(session));

                // The invoice, generated without rates, selected and printed with rates: the user is asked first.
                ((UltraGrid)invoiceBrowser.Controls.Find("ugInvoices", true).Single()).Rows.Single().Selected = true;
                // Cancel is queued for the question shown before printing; the last message must
                // open with the warning for 1 invoice.
                session.WillAnswer("Cancel");
                CloudSession.Click(invoiceBrowser, "sec_08_25_04_PrintInvoicesWithRates");
                Assert.StartsWith("1 of your selected invoices do not have rate data.", session.Messages.Last());
            }
        }

        [Fact]
        public void ToolMovedOnToAnotherCostCenterIsBilledToEachForItsOwnDaysUnderItsNumberHeldOutOfPostingDetailedPostedAndListedWithItsLastPosting()
        {
            using (var session = new CloudSession("00_35", "04_20", "08_05", "08_20", "08_25", "08_30"))
            {
                Inventory.Tool(session, "T-1", "Drill");
                // A tool rate sheet with a daily rate for the tool (3.75 an hour, 8 hours a day), two cost centers billed on it.
                var sheet = NewToolRateSheet(session);
                var line = BillingLine(sheet);
                // Calendar_Date with a daily rate of 3.75: at 8 hours a day that is 30 a day, so 6
                // days bill 180.
                line.Cells["billingCalculationMethodsId"].Value = (int)BillingCalculationMethod.Calendar_Date;
                line.Cells["baseCost"].Value = 1000m;
                line.Cells["dailyRate"].Value = 3.75m;
                sheet.Controls.Find("tbNumber", true).Single().Text = "RS-1";
                sheet.Controls.Find("tbDescription", true).Single().Text = "Tool rates";
                CloudSession.Click(sheet, "sec_08_05_02_EditRateSheet");
                // The last SaveRateSheetHeader call gives the sheet id that both cost centers
                // pick.
                var rateSheet = session.Cloud.Sent("RateSheetService/SaveRateSheetHeader").Last().Arg<RateSheetHeaderDto>("header").RateSheetId;
                session.WillAct("Cost Centers", editor =>
                {
                    // Both centers are added in one editor session, each saved before the next
                    // New.
                    foreach (var (number, description) in new[] { ("CC-1", "Bridge job"), ("CC-2", "Plant") })
                    {
                        CloudSession.Press(editor, "New");
                        var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                        added.Cells["costCenterNumber"].Value = number;
                        added.Cells["description"].Value = description;
                        ((ComboBox)editor.Controls.Find("cboToolRates", true).Single()).SelectedValue = rateSheet;
                        CloudSession.Press(editor, "Save");
                    }
                    CloudSession.Press(editor, "Close");
                });
                new ctrCostCenters().ShowDialog("Cost Centers", false);
                // Maps each stored cost center's description to its id, for the transfer combos
                // below.
                var costCenters = session.Cloud.Store.All(CloudApi.Store.BucketOf(typeof(GARMEVIO.Lists.Contracts.CostCenterDto))).ToDictionary(c => (string)c["Description"], c => c["CostCenterId"].ToObject<Guid>());

                // Transferred to the user for the first cost center 9 days ago, moved on from the user to a site for the other 3 days ago.
                var site = session.AddStockpoint("North site");
                session.Root.Items.AddNew<ShellModuleInit>().Load();
                // The first transfer moves T-1 from stock to the user for Bridge job, dated 9 days
                // back. The second moves it from the user to the site for Plant, dated 3 days
                // back. The From-stock button is pressed only in the first pass.
                foreach (var (to, center, daysAgo) in new[] { (session.User.Id, "Bridge job", 9), (site.Id, "Plant", 3) })
                {
                    // Navigate opens the transfer ticket afresh in each pass, so Single finds only
                    // that pass's ticket.
                    ShellWorkItem.Instance.Navigate("sec_00_35_04_Transfer");
                    var transfer = session.Workspace.SmartParts.OfType<GARMEVIO.Enterprise.Views.Transfers.CtrXferTicket>().Single();
                    if (to == site.Id)
                        ((ListSearchComboBox)transfer.Controls.Find("clpTransferFrom", true).Single()).SelectedValue = session.User.Id;
                    else
                        ((Button)transfer.Controls.Find("btnFromStock", true).Single()).PerformClick();
                    ((ListSearchComboBox)transfer.Controls.Find("clpTransferTo", true).Single()).SelectedValue = to;
                    ((ListSearchComboBox)transfer.Controls.Find("cbxToCenter", true).Single()).SelectedValue = costCenters[center];
                    ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)transfer.Controls.Find("udtAssignedOn", true).Single()).Value = DateTime.Today.AddDays(-daysAgo);
                    transfer.Controls.Find("tbxInput", true).Single().Text = "T-1";
                    ((Button)transfer.Controls.Find("btnGo", true).Single()).PerformClick();
                    // Yes is queued for the confirmation the transfer tool raises.
                    session.WillAnswer("Yes");
                    CloudSession.Click(transfer, "sec_00_35_04_Transfer");
                }

                // The first calculated: the tool's 6 days there up to the move, under its number, in the browser's All tab.
                var browser = Calculated(session);
                var centers = (CheckedListBox)browser.Controls.Find("cblCostCenters", true).Single();
                centers.SetItemChecked(0, true);
                centers.SelectedIndex = 0;
                var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)browser.Controls.Find("ultraTabControl1", true).Single();
                tabs.SelectedTab = tabs.Tabs[2];
                var listed = tabs.Tabs[2].TabPage.Controls.OfType<ctrBillGrid>().Single().Grid;
                // Single: only the first center is calculated, so one billed row is expected, for
                // T-1 at 180 (6 days at 30).
                var billed = listed.Rows.Single();
                Assert.Equal(new object[] { "T-1", 180m }, new[] { billed.Cells["itemNumber"].Value, billed.Cells["extendedTotal"].Value });

                // View Details: the transfer line it was calculated from.
                billed.Selected = true;
                object[] detail = null;
                // The detail dialog's single row must name a Transfer with start number "1" for
                // T-1.
                session.WillAct("Transaction Detail", dialog =>
                {
                    var row = ((DataTable)((UltraGrid)dialog.Controls.Find("grdDetail", true).Single()).DataSource).Rows.Cast<DataRow>().Single();
                    detail = new[] { row["transactionType"], row["startTransactionNumber"], row["itemNumber"] };
                    CloudSession.Press(dialog, "Close");
                });
                ((Button)browser.Controls.Find("btnDetails", true).Single()).PerformClick();
                Assert.Equal(new object[] { "Transfer", "1", "T-1" }, detail);

                // Held: shown held, and left out of posting until the hold is removed.
                listed.Rows.Single().Selected = true;
                ((Button)browser.Controls.Find("btnHold", true).Single()).PerformClick();
                Assert.Equal(true, listed.Rows.Single().Cells["hold"].Value);
                session.WillAct("Posting", post =>
                {
                    ((CheckedListBox)post.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                    CloudSession.Press(post, "Post");
                });
                CloudSession.Click(browser, "sec_08_30_04_PostBilling");
                // After refresh the held row is still listed, so it can be selected again and its
                // hold removed.
                CloudSession.Click(browser, "sec_08_20_00_RefreshBillingBrowser");
                listed.Rows.Single().Selected = true;
                ((Button)browser.Controls.Find("btnRemoveHold", true).Single()).PerformClick();
                Assert.Equal(false, listed.Rows.Single().Cells["hold"].Value);
                session.WillAct("Posting", post =>
                {
                    ((CheckedListBox)post.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                    CloudSession.Press(post, "Post");
                });
                // Posted again without the hold; the refreshed grid is empty.
                CloudSession.Click(browser, "sec_08_30_04_PostBilling");
                CloudSession.Click(browser, "sec_08_20_00_RefreshBillingBrowser");
                Assert.Empty(listed.Rows);

                // Both calculated 2 days on: the first has nothing more, the other the 6 days since the move.
                session.WillAct("Cost Center Calculation", calc =>
                {
                    ((DateTimePicker)calc.Controls.Find("dtpCutOff", true).Single()).Value = DateTime.Today.AddDays(2);
                    ((CheckedListBox)calc.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                    ((CheckedListBox)calc.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(1, true);
                    CloudSession.Press(calc, "Calculate");
                });
                CloudSession.Click(browser, "sec_08_25_04_CalculateBilling");
                // The second center is checked and selected in the browser; the only row listed is
                // Plant's 180, which is 6 days at 30.
                centers.SetItemChecked(1, true);
                centers.SelectedIndex = 1;
                Assert.Equal(new[] { ("Plant", 180m) }, listed.Rows.Select(r => ((string)r.Cells["costCenter"].Value, (decimal)r.Cells["extendedTotal"].Value)));

                // Lists > Cost Centers, after the shell's Refresh > Lists: the first one's Post All and second Post were postings 1 and 2;
                // each keeps its last calculation's cut-off and date.
                GARMEVIO.Enterprise.Data.TableAdapters.Utility.ListCache.Refresh();
                object shown = null;
                session.WillAct("Cost Centers", editor =>
                {
                    // Each row gives description, last posting number, cut-off date and the date
                    // part of the last calculation.
                    shown = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Select(r => (r.Cells["description"].Value, r.Cells["lastPostingNumber"].Value,
                        r.Cells["cutoffDate"].Value, (r.Cells["lastCalcDate"].Value as DateTime?)?.Date)).ToArray();
                    CloudSession.Press(editor, "Close");
                });
                new ctrCostCenters().ShowDialog("Cost Centers", false);
                // Bridge job's last posting number is 2 after its two posts, and Plant, never
                // posted, has 0. Both carry the cut-off 2 days ahead and were calculated today.
                Assert.Equal(new (object, object, object, DateTime?)[] { ("Bridge job", 2, DateTime.Today.AddDays(2), DateTime.Today), ("Plant", 0, DateTime.Today.AddDays(2), DateTime.Today) }, shown);
            }
        }

        [Fact]
        public void MiscChargeDetailsOpenTheChosenChargeAndADeletedChargeStaysDeleted()
        {
            using (var session = new CloudSession("04_20", "08_20", "08_25", "08_35"))
            {
                // One cost center, CC-1 Bridge job, so both charges can be assigned to it by name.
                session.WillAct("Cost Centers", editor =>
                {
                    CloudSession.Press(editor, "New");
                    var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                    added.Cells["costCenterNumber"].Value = "CC-1";
                    added.Cells["description"].Value = "Bridge job";
                    CloudSession.Press(editor, "Save");
                    CloudSession.Press(editor, "Close");
                });
                new ctrCostCenters().ShowDialog("Cost Centers", false);
                // Two charges: a crane delivery, then fuel.
                var browser = CalculatedWithACraneDeliveryToAdd(session);
                // The first add takes the queued 40 crane delivery; the action queued next types
                // the 15 fuel charge for the second add.
                CloudSession.Click(browser, "sec_08_35_01_AddMiscChargeCredit");
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    var grid = (UltraGrid)dialog.Controls.Find("grdCharge", true).Single();
                    ((DataTable)grid.DataSource).Rows[0]["charge"] = 15m;
                    ((DataTable)grid.DataSource).Rows[0]["description"] = "Fuel";
                    // Once the costCenterId cell is in edit mode, Single expects exactly one
                    // ComboBox among the grid's nested controls, and Bridge job is picked from it
                    // by exact text.
                    grid.Rows[0].Cells["costCenterId"].IsInEditMode = true;
                    var centers = Nested(grid).OfType<ComboBox>().Single();
                    centers.SelectedIndex = centers.FindStringExact("Bridge job");
                    CloudSession.Press(dialog, "Save");
                });
                CloudSession.Click(browser, "sec_08_35_01_AddMiscChargeCredit");
                var checkedCenters = (CheckedListBox)browser.Controls.Find("cblCostCenters", true).Single();
                checkedCenters.SetItemChecked(0, true);
                checkedCenters.SelectedIndex = 0;
                var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)browser.Controls.Find("ultraTabControl1", true).Single();
                tabs.SelectedTab = tabs.Tabs[2];
                var listed = tabs.Tabs[2].TabPage.Controls.OfType<ctrBillGrid>().Single().Grid;
                // Finds the one listed row with the given description; Equals compares the cell
                // value without a cast.
                UltraGridRow Charge(string description) => listed.Rows.Single(r => Equals(r.Cells["description"].Value, description));

                // View Details of the fuel line opens that charge alone.
                Charge("Fuel").Selected = true;
                object[] opened = null;
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    opened = ((DataTable)((UltraGrid)dialog.Controls.Find("grdCharge", true).Single()).DataSource).Rows.Cast<DataRow>().Select(r => r["description"]).ToArray();
                    CloudSession.Press(dialog, "Cancel");
                });
                ((Button)browser.Controls.Find("btnDetails", true).Single()).PerformClick();
                Assert.Equal(new object[] { "Fuel" }, opened);

                // The crane delivery deleted: gone after Refresh.
                listed.Selected.Rows.Clear();
                Charge("Crane delivery").Selected = true;
                CloudSession.Click(browser, "sec_08_35_03_DeleteMiscChargeCredit");
                CloudSession.Click(browser, "sec_08_20_00_RefreshBillingBrowser");
                // After refresh only Fuel remains.
                Assert.Equal(new object[] { "Fuel" }, listed.Rows.Select(r => r.Cells["description"].Value));
            }
        }

        /// <summary>A new tool rate sheet, from the rate sheet browser's Add, its rules taken as offered.</summary>
        private static CtrRateSheetView NewToolRateSheet(CloudSession session)
        {
            WorkItemRegistry.Instance.RateSheetWI = null;
            var browser = WorkItemRegistry.Instance.RateSheetBrowserWI = session.Root.WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
            browser.Show(session.Workspace);
            // The rules dialog that Add raises for a tool sheet is answered with OK.
            session.WillAct("Rate Sheet Rules", rules => CloudSession.Press(rules, "OK"));
            CloudSession.Click(session.Workspace.SmartParts.OfType<ctrRateSheetBrowser>().Single(), "sec_08_05_01_AddToolRateSheet");
            return OpenedSheet(session);
        }

        /// <summary>
        /// The tool sheet's billing grid, which Single expects to hold exactly one line.
        /// </summary>
        private static UltraGridRow BillingLine(CtrRateSheetView sheet) =>
            ((UltraGrid)sheet.Controls.Find("ultraGridBilling", true).Single()).Rows.Single();

        private static CtrRateSheetView OpenedSheet(CloudSession session)
        {
            // Filters on Visible because a saved sheet stays among the smart parts, hidden, as the
            // first test asserts.
            var sheet = session.Workspace.SmartParts.OfType<CtrRateSheetView>().Single(v => v.Visible);
            // Waits until the edit tool's owner is enabled, so callers can type and save at once.
            CloudSession.WaitUntil(() => CloudSession.Tool(sheet, "sec_08_05_02_EditRateSheet").Owner.Enabled);
            return sheet;
        }

        /// <summary>The sheet published to Excel, saved under the file name for the one it proposes, and read back.</summary>
        private static NPOI.XSSF.UserModel.XSSFWorkbook Published(CloudSession session, CtrRateSheetView sheet, string proposed, string file)
        {
            // Save As is answered by replacing the text of the combo box that shows the proposed
            // name with the target file.
            session.WillAct("Save As", dialog =>
            {
                Nested(dialog).OfType<ComboBox>().Single(c => c.Text == proposed).Text = file;
                CloudSession.Press(dialog, "Save");
            });
            CloudSession.Click(sheet, "sec_08_45_04_PublishToExcel");
            NPOI.XSSF.UserModel.XSSFWorkbook workbook = null;
            // Written in the background: read once the writer has closed it.
            CloudSession.WaitUntil(() =>
            {
                // Opening with FileShare.None fails while the writer still holds the file; any
                // exception returns false and the wait tries again.
                try { using (var written = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None)) workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(written); return true; }
                catch (Exception) { return false; }
            });
            return workbook;
        }

        /// <summary>
        /// Walks every descendant control depth first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Nested(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Nested(c)));

        /// <summary>
        /// Reads the DataView's underlying table, so every row of the table is returned, whatever
        /// filter or sort the view applies.
        /// </summary>
        private static object[] Listed(UltraGrid grid, string column) =>
            ((System.Data.DataView)grid.DataSource).Table.Rows.Cast<System.Data.DataRow>().Select(r => r[column]).ToArray();


        /// <summary>
        /// A new export template of the type with the fields on its first line, chosen for Export Data of the first
        /// cost center's posted or unposted billing: the lines of the file written.
        /// </summary>
        private static string[] Exported(CloudSession session, string type, bool posted, params string[] fields)
        {
            // The templates list opens the editor for the type and is then closed; the editor's
            // own action below fills the template.
            session.WillAct("Export Templates", list =>
            {
                CloudSession.Press(list, $"New {type}...");
                CloudSession.Press(list, "Close");
            });
            // A new template's editor is so titled whatever its type.
            session.WillAct("Summary Export Template", editor =>
            {
                // The template is named after its type, which is how the export dialog picks it
                // below.
                editor.Controls.Find("tbxName", true).Single().Text = type;
                ((ComboBox)editor.Controls.Find("cbxDelimiter", true).Single()).SelectedItem = "Comma";
                // Fields go onto the first line in the order given, matching the column order of
                // the exported lines the tests assert.
                foreach (var field in fields)
                {
                    ((ListView)editor.Controls.Find("lvAvailableFields", true).Single()).Items.Cast<ListViewItem>().First(i => i.Text == field).Selected = true;
                    ((Button)editor.Controls.Find("btnAddToFirstLine", true).Single()).PerformClick();
                }
                CloudSession.Press(editor, "Save");
            });
            // The list dialog runs both queued actions: the list's, then the editor's.
            new ctrExportLayoutsList().ShowDialog();
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".csv");
            session.WillAct("Job Cost Data Export", export =>
            {
                ((RadioButton)export.Controls.Find("rbBillingData", true).Single()).Checked = true;
                ((RadioButton)export.Controls.Find($"rb{type}Templates", true).Single()).Checked = true;
                var layouts = (ComboBox)export.Controls.Find("cbxLayout", true).Single();
                // Single needs exactly one layout with that name, so the calls within one test
                // each use a different type.
                layouts.SelectedItem = layouts.Items.Cast<object>().Single(l => l.ToString() == type);
                ((CheckedListBox)export.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                ((ComboBox)export.Controls.Find("cbxPostedUnposted", true).Single()).SelectedIndex = posted ? 0 : 1;
                CloudSession.Press(export, "Export");
                CloudSession.Press(export, "Close");
            });
            session.WillAct("Save As", save =>
            {
                Nested(save).OfType<ComboBox>().First(c => !c.Text.Contains("(")).Text = file;
                CloudSession.Press(save, "Save");
            });
            // The export dialog runs, then the Save As action writes to the temp file, which is
            // read and deleted before its lines are returned.
            new ctrExport().ShowDialog();
            var lines = System.IO.File.ReadAllLines(file);
            System.IO.File.Delete(file);
            return lines;
        }

        /// <summary>The first cost center's billing posted, then invoiced from the invoice browser, which is searched.</summary>
        private static ctrInvoiceBrowser PostedAndInvoiced(CloudSession session, ctrBillingBrowser browser)
        {
            // Posts the first cost center listed in the posting dialog.
            session.WillAct("Posting", post =>
            {
                ((CheckedListBox)post.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                CloudSession.Press(post, "Post");
            });
            CloudSession.Click(browser, "sec_08_30_04_PostBilling");
            session.Root.WorkItems.AddNew<InvoiceBrowserWorkItem>("InvoiceBrowser").Show(session.Workspace);
            var invoiceBrowser = session.Workspace.SmartParts.OfType<ctrInvoiceBrowser>().Single();
            // Invoices run to today with payment due 30 days later, for billing charges and for
            // the single cost center customer listed.
            session.WillAct("Generate Invoices", dialog =>
            {
                dialog.Controls.Find("dtpTo", true).Single().Text = DateTime.Today.ToString();
                dialog.Controls.Find("dtpPaymentDue", true).Single().Text = DateTime.Today.AddDays(30).ToString();
                ((RadioButton)dialog.Controls.Find("rdBilling", true).Single()).Checked = true;
                ((List<GARMEVIO.Enterprise.Models.Common.Dto.CostCenterCustomerView>)((UltraGrid)dialog.Controls.Find("ugCostCenters", true).Single()).DataSource).Single().Selected = true;
                CloudSession.Press(dialog, "Generate");
            });
            CloudSession.Click(invoiceBrowser, "sec_08_25_04_GenerateInvoices");
            ((Button)invoiceBrowser.Controls.Find("btnsearch", true).Single()).PerformClick();
            return invoiceBrowser;
        }

        /// <summary>The billing browser shown and the first cost center calculated there.</summary>
        private static ctrBillingBrowser Calculated(CloudSession session)
        {
            session.Root.WorkItems.AddNew<BillingBrowserWorkItem>("BillingBrowserWorkItem").Show(session.Workspace);
            var browser = session.Workspace.SmartParts.OfType<ctrBillingBrowser>().Single();
            // Only the first listed cost center is checked for calculation.
            session.WillAct("Cost Center Calculation", calc =>
            {
                ((CheckedListBox)calc.Controls.Find("clbCostCenters", true).Single()).SetItemChecked(0, true);
                CloudSession.Press(calc, "Calculate");
            });
            CloudSession.Click(browser, "sec_08_25_04_CalculateBilling");
            return browser;
        }

        /// <summary>
        /// A cost center made in the Lists tab; the billing browser: the cost center calculated, a misc charge typed in
        /// and added on the Billing tab, where it is billed.
        /// </summary>
        private static ctrBillingBrowser CraneDeliveryBilled(CloudSession session)
        {
            session.WillAct("Cost Centers", editor =>
            {
                CloudSession.Press(editor, "New");
                var added = ((UltraGrid)editor.Controls.Find("grdList", true).Single()).Rows.Last();
                added.Cells["costCenterNumber"].Value = "CC-1";
                added.Cells["description"].Value = "Bridge job";
                // The cost center is marked to use billing before it is saved.
                added.Cells["useBilling"].Value = true;
                CloudSession.Press(editor, "Save");
                CloudSession.Press(editor, "Close");
            });
            new ctrCostCenters().ShowDialog("Cost Centers", false);

            var browser = CalculatedWithACraneDeliveryToAdd(session);
            var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)browser.Controls.Find("ultraTabControl1", true).Single();
            // The Billing tab is selected and the add tool opens the charge dialog that
            // CalculatedWithACraneDeliveryToAdd has queued an answer for.
            tabs.SelectedTab = tabs.Tabs[1];
            CloudSession.Click(browser, "sec_08_35_01_AddMiscChargeCredit");
            return browser;
        }

        /// <summary>
        /// The billing browser shown and the first cost center calculated there; the next Misc. Charge /
        /// Credit dialog gets a charge of 40 for "Crane delivery" to Bridge job, picked by name from its cell's drop-down.
        /// </summary>
        private static ctrBillingBrowser CalculatedWithACraneDeliveryToAdd(CloudSession session)
        {
            var browser = Calculated(session);
            session.WillAct("Misc. Charge / Credit", dialog =>
            {
                var grid = (UltraGrid)dialog.Controls.Find("grdCharge", true).Single();
                // The amount and description go into the first DataTable row directly, while the
                // cost center is picked through the cell's drop-down by its text.
                var charge = ((DataTable)grid.DataSource).Rows[0];
                charge["charge"] = 40m;
                charge["description"] = "Crane delivery";
                grid.Rows[0].Cells["costCenterId"].IsInEditMode = true;
                var centers = Nested(grid).OfType<ComboBox>().Single();
                centers.SelectedIndex = centers.FindStringExact("Bridge job");
                CloudSession.Press(dialog, "Save");
            });
            return browser;
        }
    }
}
