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
        public void UsageEntryIsSavedWithItsItemAndHours()
        {
            using (var session = new CloudSession("08_15"))
            {
                var log = new ctrHourlyUsage(session.Workspace);
                session.Shell.Controls.Add(log);
                var entries = (DataTable)((UltraGrid)log.Controls.Find("grdUsage", true).Single()).DataSource;
                var entry = entries.NewRow();
                var itemId = Guid.NewGuid();
                entry["recordId"] = Guid.NewGuid();
                entry["itemId"] = itemId;
                entry["costCenter"] = Guid.NewGuid();
                entry["startDate"] = DateTime.Today;
                entry["endDate"] = DateTime.Today.AddHours(8);
                entry["hoursUsed"] = 6.5m;
                entries.Rows.Add(entry);

                ((Button)log.Controls.Find("btnSave", true).Single()).PerformClick();

                var saved = session.Cloud.Sent("BillingHourlyUsageService/Save").Single().DataSetArg("dsView").Tables["BillingHourlyUsageView"].Rows.Cast<DataRow>().Single();
                Assert.Equal(itemId, saved["itemId"]);
                Assert.Equal(6.5m, saved["hoursUsed"]);
            }
        }
    }
}
