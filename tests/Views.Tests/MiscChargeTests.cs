using System;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Views.Billing.Misc._Charge;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Views.Tests
{
    [Collection("Cloud")]
    public class MiscChargeTests
    {
        [Fact]
        public void NewMiscChargeIsSavedWithItsCostCenterAmountAndTab()
        {
            using (var session = new CloudSession("08_35"))
            {
                var costCenter = Guid.NewGuid();
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    // The row the screen starts the new charge on.
                    var charge = ((DataTable)((UltraGrid)dialog.Controls.Find("grdCharge", true).Single()).DataSource).Rows.Cast<DataRow>().Single();
                    charge["costCenterId"] = costCenter;
                    charge["charge"] = 125m;
                    charge["description"] = "Delivery";
                    CloudSession.Press(dialog, "Save");
                });

                // As the billing browser's Job Cost tab starts it.
                new ctrMiscCharge(null, null, 0).ShowDialog("Misc. Charge / Credit", true);

                var saved = session.Cloud.Sent("BillingMiscChargesService/Update").Single().DataSetArg("ds").Tables["BillingMiscCharges"].Rows.Cast<DataRow>().Single();
                Assert.Equal(costCenter, saved["costCenterId"]);
                Assert.Equal(125m, saved["charge"]);
                Assert.Equal((byte)0, saved["rateSheetEntryType"]);
            }
        }
    }
}
