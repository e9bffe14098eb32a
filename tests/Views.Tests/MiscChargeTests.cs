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
        public void NewMiscChargeIsSavedWithItsCostCenterAndAmount()
        {
            using (var session = new CloudSession("08_35"))
            {
                var costCenter = Guid.NewGuid();
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    var charges = (DataTable)((UltraGrid)dialog.Controls.Find("grdCharge", true).Single()).DataSource;
                    var charge = charges.NewRow();
                    charge["miscRecordId"] = Guid.NewGuid();
                    charge["costCenterId"] = costCenter;
                    charge["charge"] = 125m;
                    charge["description"] = "Delivery";
                    charges.Rows.Add(charge);
                    CloudSession.Press(dialog, "Save");
                });

                new ctrMiscCharge(null, null, null).ShowDialog("Misc. Charge / Credit", true);

                var saved = session.Cloud.Sent("BillingMiscChargesService/Update").Single().DataSetArg("ds").Tables["BillingMiscCharges"].Rows.Cast<DataRow>().Single();
                Assert.Equal(costCenter, saved["costCenterId"]);
                Assert.Equal(125m, saved["charge"]);
            }
        }
    }
}
