/*
 * Configures the rate sheet grid and form of CtrRateSheetView. SetUpColumns decides which columns
 * of the grid's first band are visible for the chosen rate sheet type. The cell list-select
 * handler commits the active row and can jump to the band's last row after a calculation method is
 * picked. IsValid resets the shared _validator field, lets Validate apply the text checks to the
 * description and number boxes, and returns the validator's AllTestsPassed result. The remaining
 * members show a save-failure warning and dispose the designer components.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using Infragistics.Win.UltraWinGrid;
using C1.C1Report;
using C1.Win.C1Report;
using GARMEVIO.Library.Share;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Notifications.Contracts;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public partial class CtrRateSheetView : IRateSheetPublishExcelView, IRateSheetImportExcelView
    {
        /// <summary>
        /// Each of the three cases sets Hidden on the same 44 column keys of band 0. Every call
        /// therefore overwrites the whole visibility state left by an earlier type instead of
        /// depending on it. A type outside these cases matches no branch and leaves the grid
        /// exactly as it was. The method is static and touches only the grid passed in, so it works
        /// on any grid whose first band uses these keys.
        /// </summary>
        private static void SetUpColumns(UltraGrid grid, RateSheetType type)
        {
            // A new column needs a line in each case, otherwise it keeps whatever visibility it
            // already had when the type changes.
            switch (type)
            {
                // Tools and equipment show the full set of rate, charge, account and total columns.
                case RateSheetType.ToolsEquipment:
                    // This is the only case that hides nothing. Switching back to tools and
                    // equipment restores every column the other two types turned off.
                    grid.DisplayLayout.Bands[0].Columns["baseCost"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["billingCalculationMethodsId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["category"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["chargeAccountNo"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["costCodeId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["creditAccountNo"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["dailyTotal"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["dailyRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["dailyRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["description"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["doNotBill"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["idleRateEnabled"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["idleRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["idleRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["initialCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["initialChargePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeDeductFromTotal"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeEnabled"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["lossCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["lossChargePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabled"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabledAtJob"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAt"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabledAtJob"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabled"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maxCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maxChargePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["minChargeEnabled"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["minCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["minimumChargePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["monthlyTotal"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["returnCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["returnCreditPercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["weeklyTotal"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRatePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRate"].Hidden = false;
                    // These two keys come last in every case and are visible only for tools and
                    // equipment; both other types hide them.
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAtPercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["maxPeriodEnabled"].Hidden = false;
                    break;
                // Materials and consumables keep the account, category, cost, initial charge and return charge
                // columns visible. It hides the daily, hourly, idle, loss, maintenance, max, min,
                // monthly and weekly columns.
                case RateSheetType.MaterialsConsumables:
                    grid.DisplayLayout.Bands[0].Columns["baseCost"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["billingCalculationMethodsId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["category"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["chargeAccountNo"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["costCodeId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["creditAccountNo"].Hidden = false;
                    // Hiding all of these leaves a materials row with no hourly, daily, weekly or
                    // monthly rate, percentage or total to edit.
                    grid.DisplayLayout.Bands[0].Columns["dailyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["dailyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["dailyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["description"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["doNotBill"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRateEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRatePercent"].Hidden = true;
                    // Initial charge and return charge, with their percentage columns, are the
                    // four that materials keeps and labor hides.
                    grid.DisplayLayout.Bands[0].Columns["initialCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["initialChargePercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeDeductFromTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabledAtJob"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAt"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabledAtJob"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minimumChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["returnCharge"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["returnCreditPercent"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["weeklyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAtPercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxPeriodEnabled"].Hidden = true;
                    break;
                // Labor hides base cost and category. It shows the hourly rate and hides
                // its percentage. It keeps the calculation method, account numbers, cost code,
                // description and do-not-bill columns.
                case RateSheetType.Labor:
                    // Hidden only affects display, not cell values. ultraGrid_CellListSelect
                    // therefore still reads baseCost on labor rows even though the user cannot see
                    // it.
                    grid.DisplayLayout.Bands[0].Columns["baseCost"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["billingCalculationMethodsId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["category"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["chargeAccountNo"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["costCodeId"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["creditAccountNo"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["dailyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["dailyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["dailyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["description"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["doNotBill"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRate"].Hidden = false;
                    grid.DisplayLayout.Bands[0].Columns["hourlyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRateEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["idleRatePercent"].Hidden = true;
                    // Unlike materials, labor also hides initial charge, return charge and both of
                    // their percentage columns.
                    grid.DisplayLayout.Bands[0].Columns["initialCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["initialChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeDeductFromTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["lossChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRateEnabledAtJob"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAt"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabledAtJob"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minChargeEnabled"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["minimumChargePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["monthlyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["returnCharge"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["returnCreditPercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["weeklyTotal"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRatePercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["weeklyRate"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maintenanceRatePromoteAtPercent"].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns["maxPeriodEnabled"].Hidden = true;
                    break;
            }
        }

        /// <summary>
        /// Handles a selection from a cell's drop-down list. It commits the active row first. Then,
        /// only when the list belongs to billingCalculationMethodsId and the row's baseCost text is
        /// non-empty, it moves to the last row of the band. For example, picking a method on a row
        /// whose base cost is 12.5 gives the text "12.5", so the grid jumps. A DBNull base cost
        /// turns into an empty string, so the active cell stays where it is.
        /// </summary>
        private void ultraGrid_CellListSelect(object sender, CellEventArgs e)
        {
            var grid = (UltraGrid)sender;
            // Update runs before the check so the value just chosen in the list is written to the
            // row before any navigation takes the active cell elsewhere.
            grid.ActiveCell.Row.Update();
            // The column test uses the active cell's key, so picks in any other drop-down column
            // only commit the row.
            if (grid.ActiveCell.Column.Key == "billingCalculationMethodsId" && !String.IsNullOrEmpty(grid.ActiveCell.Row.Cells["baseCost"].Value.ToString()))
            {
                // The jump goes to the last row of the band the active row belongs to.
                grid.PerformAction(UltraGridAction.LastRowInBand);
            }
        }
        
       
        /// <summary>
        /// Returns true only if the checks Validate adds all pass. Callers can use the result to
        /// decide whether to go ahead with an action that depends on these fields.
        /// </summary>
        private bool IsValid()
        {
            // Reset comes first so each call judges the current field values. Without it, results
            // from an earlier call could carry over into this one.
            _validator.Reset();
            // The shared field is passed in rather than read inside Validate, so the same checks
            // could run against another Validator instance.
            Validate(_validator);
            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// Registers the checks for the form by calling the validator's IsString on the description
        /// box and then the number box. Adding a required field means adding another call here.
        /// IsValid picks it up with no other change.
        /// </summary>
        private void Validate(Validator validator)
        {
            validator.IsString(tbDescription);
            validator.IsString(tbNumber);
        }

        

            /// <summary>
            /// Shows a modal warning with only an OK button and the hand (stop) icon. The call
            /// blocks until the user dismisses it and returns nothing, so the caller learns nothing
            /// from the user's response.
            /// </summary>
            private void ShowRateSheetFailedToSave()
            {
            MessageBox.Show(
                "The Rate Sheet was not saved. Please try again.", "Warning",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        /// <summary>
        /// Follows the Windows Forms dispose pattern for this partial control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the explicit disposing path, not during finalization,
            // and is skipped when no designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose always runs, on both the disposing and finalizer paths, so the
            // control's own resources are released either way.
            base.Dispose(disposing);
        }
    }
}
