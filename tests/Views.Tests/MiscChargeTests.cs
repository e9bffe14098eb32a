/*
 * Drives the Misc. Charge / Credit dialog inside a CloudSession and checks what reaches the cloud.
 * A handler registered with WillAct before ShowDialog records the grid's visible captions, fills
 * the single starting row and presses Save. The test then reads the one
 * BillingMiscChargesService/Update call the session recorded.
 */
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
                // Filled inside the handler but asserted only after ShowDialog returns, so the
                // captions outlive the dialog.
                var shown = new System.Collections.Generic.List<string>();
                session.WillAct("Misc. Charge / Credit", dialog =>
                {
                    // The row the screen starts the new charge on, with the fields a user types.
                    var grid = (UltraGrid)dialog.Controls.Find("grdCharge", true).Single();
                    shown.AddRange(grid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => !c.Hidden).Select(c => c.Header.Caption));
                    var charge = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single();
                    charge["costCenterId"] = costCenter;
                    charge["charge"] = 125m;
                    charge["description"] = "Delivery";
                    CloudSession.Press(dialog, "Save");
                });

                // As the billing browser's Job Cost tab starts it.
                new ctrMiscCharge(null, null, 0).ShowDialog("Misc. Charge / Credit", true);

                // Single() fails unless Save sent exactly one Update, with one row in
                // BillingMiscCharges.
                var saved = session.Cloud.Sent("BillingMiscChargesService/Update").Single().DataSetArg("ds").Tables["BillingMiscCharges"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { "Cost Center", "Cost Code", "Charge", "Description" }, shown);
                Assert.Equal(costCenter, saved["costCenterId"]);
                Assert.Equal(125m, saved["charge"]);
                // Never set by the handler. The boxed value must be a byte for Equal to pass,
                // since an int 0 would not match.
                Assert.Equal((byte)0, saved["rateSheetEntryType"]);
            }
        }
    }
}
