/*
 * Covers retiring a tool from the tool browser and reinstating it from Manage Retired Tools. It
 * also covers a retirement that is first cancelled at its confirmation and then fails in the
 * cloud. Dialogs are answered by WillAct handlers and message boxes by WillAnswer, both registered
 * before the click that raises them. The first test also checks the Tools Dashboard's Tools
 * Retired indicator, and that after reinstatement the tool is listed under the session user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Stock.Contracts;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class RetirementTests
    {
        [Fact]
        public void RetiredToolIsListedWithItsReasonAndReinstatedToThePersonChosen()
        {
            using (var session = new CloudSession("00_15", "00_41", "00_42", "00_45"))
            {
                ToolsTests.Stocked(session, "T-7", "Chop saw");
                // A second stockpoint, chosen in the dialog as the place the tool is retired at.
                var site = session.AddStockpoint("North site");
                // The Stolen retirement type is looked up among the stored types, and its id is
                // picked as the reason.
                var stolen = ToolsTests.Stored<RetirementType>(session).Single(t => t.Description == "Stolen");
                var tools = ToolsTests.ToolsAt(session);
                // The browser's only row is selected, so Retire Tools acts on that tool.
                ToolsTests.Grid(tools).Rows.Single().Selected = true;
                session.WillAct("Retire Tools", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("cbxRetiredAtEntity", true).Single()).SelectedValue = site.Id;
                    ((ListSearchComboBox)dialog.Controls.Find("cbxReason", true).Single()).SelectedValue = stolen.RetirementTypeId;
                    // Mono's Timer does not tick again inside its own Tick (.NET's does), so OK is pressed
                    // from the dialog's loop for the confirmation it raises to be answered.
                    dialog.BeginInvoke((Action)(() => CloudSession.Press(dialog, "OK")));
                });
                // Answers for the message boxes that the retirement raises, given in the order
                // they appear.
                session.WillAnswer("OK", "OK");
                CloudSession.Click(tools, "sec_00_41_04_RetireTool");
                // Retirement finishes after the click returns, so the test waits for the completed
                // message before refreshing the browser.
                CloudSession.WaitUntil(() => session.Messages.Contains("Retire Tools: Completed"));
                ToolsTests.Refresh(tools, 0);
                // The Tools Dashboard counts it among the tools retired this month.
                var dashboard = new GARMEVIO.Enterprise.Views.Dashboards.ctrToolsDashboard();
                session.Shell.Controls.Add(dashboard);
                DashboardsTests.Load(dashboard, "DashboardSectionKpi");
                // The dashboard holds exactly one KPI list, and the Tools Retired indicator's
                // current value is 1, for the one tool retired.
                Assert.Equal(1m, DashboardsTests.Nested(dashboard).OfType<ListView>().Single().Items.Cast<GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.Kpi.Kpi>().Single(k => k.Indicator == "Tools Retired").Current);
                // Disposing the dashboard also removes it from the shell's controls.
                dashboard.Dispose();

                // Manage Retired Tools lists it with its reason; reinstated, it is back in service with Ann.
                ToolsTests.Shell(session).Navigate("sec_00_45_00_BrowserLost");
                var retired = ToolsTests.View<ctrLostFoundBrowser>(session);
                ((Button)retired.Controls.Find("btnsearchLostAndFound", true).Single()).PerformClick();
                var row = ToolsTests.Grid(retired).Rows.Single();
                var line = (LostFoundBrowserViewDto)row.ListObject;
                // The line's entity is the yard the tool was stocked at, not North site, which was
                // chosen in the dialog.
                Assert.Equal(("T-7", "Stolen", session.Yard.Id), (line.ItemNumber, line.Reason, line.TwEntityId));
                row.Selected = true;
                session.WillAct("Reinstate Tools", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("cbxReinstateToEntity", true).Single()).SelectedValue = session.User.Id;
                    CloudSession.Press(dialog, "Ok");
                });
                CloudSession.Click(retired, "sec_00_42_04_ReinstateTool");

                ToolsTests.Shell(session).Navigate("sec_00_15_00_BrowseTools");
                // Selecting the tree node named after the session user lists the tools that user
                // holds.
                ToolsTests.Select(tools, n => n.Text == session.User.Description);
                // The reinstated T-7 is the only tool listed there.
                Assert.Equal("T-7", ToolsTests.Grid(tools).Rows.Single().Cells["itemNumber"].Value);
            }
        }

        [Fact]
        public void RetirementCancelledAtItsConfirmationOrFailingInTheCloudKeepsTheDialogOpenAndRetiresNothing()
        {
            using (var session = new CloudSession("00_15", "00_41"))
            {
                ToolsTests.Stocked(session, "T-7", "Chop saw");
                var stolen = ToolsTests.Stored<RetirementType>(session).Single(t => t.Description == "Stolen");
                var tools = ToolsTests.ToolsAt(session);
                ToolsTests.Grid(tools).Rows.Single().Selected = true;
                // Gets one entry for each OK press, true when the dialog is still open afterwards
                // (DialogResult None).
                var open = new System.Collections.Generic.List<bool>();
                session.WillAct("Retire Tools", dialog =>
                {
                    ((ListSearchComboBox)dialog.Controls.Find("cbxRetiredAtEntity", true).Single()).SelectedValue = session.Yard.Id;
                    ((ListSearchComboBox)dialog.Controls.Find("cbxReason", true).Single()).SelectedValue = stolen.RetirementTypeId;
                    // Every press runs in a single callback posted to the dialog's own message
                    // loop.
                    dialog.BeginInvoke((Action)(() =>
                    {
                        // OK, then Cancel on the confirmation.
                        CloudSession.Press(dialog, "OK");
                        open.Add(dialog.DialogResult == DialogResult.None);
                        // OK, confirmed, while the cloud's retirement service fails.
                        session.Cloud.Answer("RetirementService/BeginRetireToolsJob", r => throw new InvalidOperationException("Retirement is unavailable."));
                        CloudSession.Press(dialog, "OK");
                        open.Add(dialog.DialogResult == DialogResult.None);
                        // Closes the dialog so that the click on Retire Tools can return.
                        CloudSession.Press(dialog, "Cancel");
                    }));
                });
                // The first confirmation is cancelled, the second is confirmed, and the third
                // answer goes to the next message box.
                session.WillAnswer("Cancel", "OK", "OK");
                CloudSession.Click(tools, "sec_00_41_04_RetireTool");

                // The service's exception text reaches the messages that are shown.
                Assert.Contains(session.Messages, m => m.Contains("Retirement is unavailable."));
                // The dialog stayed open after both the cancelled press and the failed press.
                Assert.Equal(new[] { true, true }, open);
                // Refreshed with 1, where the first test used 0 after retiring, so the tool is
                // still listed.
                ToolsTests.Refresh(tools, 1);
            }
        }
    }
}
