/*
 * Enters one hourly usage row the way a user would and checks what is sent to the
 * BillingHourlyUsageService Save call. A tool is made with Inventory.Tool, the control is added to
 * the session shell, and Add creates the grid's only row. Each lookup cell is filled by finding
 * the column's value list item with the given display text and storing its data value. The saved
 * row is read from the data set sent as "dsView".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Billing.Hourly_Usage;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class HourlyUsageTests
    {
        [Fact]
        public void UsageEntryIsSavedWithItsToolOperatorAndProjectPickedByName()
        {
            using (var session = new CloudSession("08_15"))
            {
                Inventory.Tool(session, "T-7", "Chop saw");
                var log = new ctrHourlyUsage(session.Workspace);
                session.Shell.Controls.Add(log);
                ((Button)log.Controls.Find("btnAdd", true).Single()).PerformClick();
                var grid = (UltraGrid)log.Controls.Find("grdUsage", true).Single();
                var entry = grid.Rows.Single();
                // Pick also returns the data value it stores, which gives the new tool's id for
                // the comparison at the end.
                object Pick(string column, string name) =>
                    entry.Cells[column].Value = grid.DisplayLayout.Bands[0].Columns[column].ValueList.ValueListItems.Single(i => i.DisplayText == name).DataValue;
                var tool = Pick("itemId", "T-7 Chop saw");
                Pick("operator", "Ann Lee");
                Pick("project", "Main");
                entry.Cells["hoursUsed"].Value = 6.5m;

                ((Button)log.Controls.Find("btnSave", true).Single()).PerformClick();

                var saved = session.Cloud.Sent("BillingHourlyUsageService/Save").Single().DataSetArg("dsView").Tables["BillingHourlyUsageView"].Rows.Cast<DataRow>().Single();
                // The expected values mean "Ann Lee" and "Main" must be the display texts of the
                // session user's and yard's ids in the value lists.
                Assert.Equal(new[] { tool, session.User.Id, session.Yard.Id, 6.5m }, new[] { saved["itemId"], saved["operator"], saved["project"], saved["hoursUsed"] });
                Assert.True(grid.DisplayLayout.Bands[0].Columns["recordId"].Hidden);
            }
        }
    }
}
