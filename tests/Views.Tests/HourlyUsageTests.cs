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
                ((Button)log.Controls.Find("btnAdd", true).Single()).PerformClick();
                var entry = ((DataTable)((UltraGrid)log.Controls.Find("grdUsage", true).Single()).DataSource).Rows.Cast<DataRow>().Single();
                var itemId = Guid.NewGuid();
                entry["itemId"] = itemId;
                entry["costCenter"] = Guid.NewGuid();
                entry["hoursUsed"] = 6.5m;

                ((Button)log.Controls.Find("btnSave", true).Single()).PerformClick();

                var saved = session.Cloud.Sent("BillingHourlyUsageService/Save").Single().DataSetArg("dsView").Tables["BillingHourlyUsageView"].Rows.Cast<DataRow>().Single();
                Assert.Equal(itemId, saved["itemId"]);
                Assert.Equal(6.5m, saved["hoursUsed"]);
            }
        }
    }
}
