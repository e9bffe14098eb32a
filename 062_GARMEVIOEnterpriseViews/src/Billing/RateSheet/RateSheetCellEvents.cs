/*
 * Keeps the cells of one rate sheet grid row consistent while the user edits them. WireEvents
 * subscribes a handler to the property-change event of each rate, percent, charge and flag cell,
 * and UnWireEvents removes that same set. When a value is edited, its handler recomputes the
 * linked cells through RateSheetControllerBase. Per-hour rates are converted to day, week or month
 * totals using the hour counts on the rate sheet header row given to the constructor, and amounts
 * are converted to and from percentages. Flag handlers keep the maximum-charge flags, and
 * separately the maintenance flags, mutually exclusive. SetEnabledCells picks which cell groups
 * are editable from the row's calculation method, base cost and item type, and runs whenever the
 * method or base cost changes.
 */
#region using

using System;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

#endregion //using

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
	/// <summary>
	/// One instance serves every row it is wired to; it holds no per-row state, only the shared
	/// header row.
	/// </summary>
	public class RateSheetCellEvents
	{
		/// <summary>
		/// Supplies hoursInDay, hoursInWeek and hoursInMonth to the daily, weekly and monthly
		/// handlers; those are the only handlers that read instance state, which is why only they
		/// are not static.
		/// </summary>
		readonly dsRateSheets.RateSheetsRow _rsHeaderRow;

		public RateSheetCellEvents(dsRateSheets.RateSheetsRow rsHeaderRow)
		{
			_rsHeaderRow = rsHeaderRow;
		}

		/// <summary>
		/// Each call adds one more subscription per cell, because C# event += does not check for
		/// duplicates. A row wired twice would run every handler twice until it is unwired twice,
		/// so pair each WireEvents with one UnWireEvents on the same row.
		/// </summary>
		public void WireEvents(UltraGridRow ugr)
		{
			// Rate fields come in pairs or triples (per-hour rate, period total, percent); each
			// member gets its own handler so that whichever cell the user typed into drives the
			// others.
			ugr.Cells["weeklyTotal"].SubObjectPropChanged += 
				WeeklyRateSectionController_SubObjectPropChanged;
			ugr.Cells["weeklyRatePercent"].SubObjectPropChanged += 
				WeeklyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["weeklyRate"].SubObjectPropChanged += 
				WeeklyRatePerHourSectionController_SubObjectPropChanged;
			ugr.Cells["returnCharge"].SubObjectPropChanged += 
				ReturnCreditSectionController_SubObjectPropChanged;
			ugr.Cells["returnCreditPercent"].SubObjectPropChanged += 
				ReturnCreditPercentSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyTotal"].SubObjectPropChanged += 
				MonthlyRateSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyRatePercent"].SubObjectPropChanged += 
				MonthlyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyRate"].SubObjectPropChanged += 
				MonthlyRatePerHourSectionController_SubObjectPropChanged;
			ugr.Cells["minCharge"].SubObjectPropChanged += 
				MinimumChargeSectionController_SubObjectPropChanged;
			ugr.Cells["minimumChargePercent"].SubObjectPropChanged += 
				MinimumChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maxCharge"].SubObjectPropChanged += 
				MaximumChargeSectionController_SubObjectPropChanged;
			ugr.Cells["maxChargePercent"].SubObjectPropChanged += 
				MaximumChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maxChargeEnabled"].SubObjectPropChanged += 
				enabledMaximum_SubObjectPropChanged;
			ugr.Cells["maxChargeEnabledAtJob"].SubObjectPropChanged +=
				enabledMaximumAtJob_SubObjectPropChanged;
			ugr.Cells["maintenanceRate"].SubObjectPropChanged += MaintenanceRateSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePercent"].SubObjectPropChanged +=
				MaintenanceRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePromoteAt"].SubObjectPropChanged +=
				MaintenancePromoteSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePromoteAtPercent"].SubObjectPropChanged +=
				MaintenancePromotePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRateEnabled"].SubObjectPropChanged +=
				enabledMaint_SubObjectPropChanged;
			ugr.Cells["maintenanceRateEnabledAtJob"].SubObjectPropChanged +=
				enabledMaintAtJob_SubObjectPropChanged;
			ugr.Cells["maxPeriodEnabled"].SubObjectPropChanged +=
				enabledMaximumPeriod_SubObjectPropChanged;
			ugr.Cells["lossCharge"].SubObjectPropChanged += LossChargeSectionController_SubObjectPropChanged;
			ugr.Cells["lossChargePercent"].SubObjectPropChanged += 
				LossChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["initialCharge"].SubObjectPropChanged += 
				InitialChargeSectionController_SubObjectPropChanged;
			ugr.Cells["initialChargePercent"].SubObjectPropChanged += 
				InitialChargePercentage_SubObjectPropChanged;
			ugr.Cells["idleRate"].SubObjectPropChanged += IdleRateSectionController_SubObjectPropChanged;
			ugr.Cells["idleRatePercent"].SubObjectPropChanged += IdleRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["hourlyRate"].SubObjectPropChanged += HourlyRateSectionController_SubObjectPropChanged;
			ugr.Cells["hourlyRatePercent"].SubObjectPropChanged += HourlyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["dailyTotal"].SubObjectPropChanged += DailyRateSectionController_SubObjectPropChanged;
			ugr.Cells["dailyRatePercent"].SubObjectPropChanged += DailyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["dailyRate"].SubObjectPropChanged += DailyRatePerHourSectionController_SubObjectPropChanged;
			// Shares its handler with baseCost below, so changing either value re-runs the
			// item-type check and SetEnabledCells.
			ugr.Cells["billingCalculationMethodsId"].SubObjectPropChanged += CalculationMethodSectionController_SubObjectPropChanged;
			// The cells wait for the base value as well as the method (see SetEnabledCells).
			ugr.Cells["baseCost"].SubObjectPropChanged += CalculationMethodSectionController_SubObjectPropChanged;
		}

		/// <summary>
		/// Must mirror WireEvents key for key and handler for handler; a pair left out here keeps
		/// the row's cells referencing this instance and firing after the row should be inert.
		/// </summary>
		public void UnWireEvents(UltraGridRow ugr)
		{
			ugr.Cells["weeklyTotal"].SubObjectPropChanged -=
				WeeklyRateSectionController_SubObjectPropChanged;
			ugr.Cells["weeklyRatePercent"].SubObjectPropChanged -=
				WeeklyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["weeklyRate"].SubObjectPropChanged -=
				WeeklyRatePerHourSectionController_SubObjectPropChanged;
			ugr.Cells["returnCharge"].SubObjectPropChanged -=
				ReturnCreditSectionController_SubObjectPropChanged;
			ugr.Cells["returnCreditPercent"].SubObjectPropChanged -=
				ReturnCreditPercentSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyTotal"].SubObjectPropChanged -=
				MonthlyRateSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyRatePercent"].SubObjectPropChanged -=
				MonthlyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["monthlyRate"].SubObjectPropChanged -=
				MonthlyRatePerHourSectionController_SubObjectPropChanged;
			ugr.Cells["minCharge"].SubObjectPropChanged -=
				MinimumChargeSectionController_SubObjectPropChanged;
			ugr.Cells["minimumChargePercent"].SubObjectPropChanged -=
				MinimumChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maxCharge"].SubObjectPropChanged -=
				MaximumChargeSectionController_SubObjectPropChanged;
			ugr.Cells["maxChargePercent"].SubObjectPropChanged -=
				MaximumChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maxChargeEnabled"].SubObjectPropChanged -=
				enabledMaximum_SubObjectPropChanged;
			ugr.Cells["maxChargeEnabledAtJob"].SubObjectPropChanged -=
				enabledMaximumAtJob_SubObjectPropChanged;
			ugr.Cells["maxPeriodEnabled"].SubObjectPropChanged -=
				enabledMaximumPeriod_SubObjectPropChanged; 
			ugr.Cells["maintenanceRate"].SubObjectPropChanged -= MaintenanceRateSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePercent"].SubObjectPropChanged -=
				MaintenanceRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePromoteAt"].SubObjectPropChanged -=
				MaintenancePromoteSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRatePromoteAtPercent"].SubObjectPropChanged -=
				MaintenancePromotePercentSectionController_SubObjectPropChanged;
			ugr.Cells["maintenanceRateEnabled"].SubObjectPropChanged -=
				enabledMaint_SubObjectPropChanged;
			ugr.Cells["maintenanceRateEnabledAtJob"].SubObjectPropChanged -=
				enabledMaintAtJob_SubObjectPropChanged;
			ugr.Cells["lossCharge"].SubObjectPropChanged -=
				LossChargeSectionController_SubObjectPropChanged;
			ugr.Cells["lossChargePercent"].SubObjectPropChanged -=
				LossChargePercentSectionController_SubObjectPropChanged;
			ugr.Cells["initialCharge"].SubObjectPropChanged -=
				InitialChargeSectionController_SubObjectPropChanged;
			ugr.Cells["initialChargePercent"].SubObjectPropChanged -=
				InitialChargePercentage_SubObjectPropChanged;
			ugr.Cells["idleRate"].SubObjectPropChanged -= IdleRateSectionController_SubObjectPropChanged;
			ugr.Cells["idleRatePercent"].SubObjectPropChanged -= IdleRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["hourlyRate"].SubObjectPropChanged -= HourlyRateSectionController_SubObjectPropChanged;
			ugr.Cells["hourlyRatePercent"].SubObjectPropChanged -= HourlyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["dailyTotal"].SubObjectPropChanged -= DailyRateSectionController_SubObjectPropChanged;
			ugr.Cells["dailyRatePercent"].SubObjectPropChanged -= DailyRatePercentSectionController_SubObjectPropChanged;
			ugr.Cells["dailyRate"].SubObjectPropChanged -= DailyRatePerHourSectionController_SubObjectPropChanged;
			ugr.Cells["billingCalculationMethodsId"].SubObjectPropChanged -= CalculationMethodSectionController_SubObjectPropChanged;
			ugr.Cells["baseCost"].SubObjectPropChanged -= CalculationMethodSectionController_SubObjectPropChanged;
		}

		/// <summary>
		/// Every handler is attached to a cell's event, so the change source is always the
		/// UltraGridCell that changed; the cast would throw if a handler were hooked to anything
		/// else.
		/// </summary>
		private static UltraGridRow GetUltraGridRow(PropChangeInfo propChange)
		{
			// ReSharper disable once PossiblyMistakenUseOfParamsMethod
			return ((UltraGridCell)propChange.Source).Row;
		}

		/// <summary>
		/// Runs for changes to either the calculation method or the base cost, then recomputes
		/// which cells are enabled.
		/// </summary>
		private void CalculationMethodSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			UltraGridRow ultraGridRow = GetUltraGridRow(propChange);
			var rowV = (dsRateSheetView.RateSheetViewRow)((System.Data.DataRowView)ultraGridRow.ListObject).Row;
			// Only rows whose item type is "Q" are checked; the message below calls these Quantity
			// Tracked assets.
			if ((!rowV.IsitemTypeNull())&&(rowV.itemType=="Q"))
			{
				// The empty-string test skips unset cells, since a DBNull value turns into ""
				// through ToString and must not reach the int cast. Method id 2, which the message
				// names Hourly Usage, is refused for these rows.
				if ((!string.IsNullOrEmpty(ultraGridRow.Cells["billingCalculationMethodsId"].Value.ToString()))&&((int) ultraGridRow.Cells["billingCalculationMethodsId"].Value==2))
				{
					System.Windows.Forms.MessageBox.Show("Hourly Usage cannot be used on a Quantity Tracked asset");
					// Resets the method to id 1 after the warning; SetEnabledCells below then sees
					// the replaced value when it reads the cell.
					ultraGridRow.Cells["billingCalculationMethodsId"].SetValue(1,false);
				}
			}

			// Runs even when the method was reset, so the enabled cells always match the method
			// the row ends up with.
			SetEnabledCells(ultraGridRow);
		}

		/// <summary>
		/// Public so callers can apply the enabled state to a row directly, for example when it is
		/// first shown, not only after an edit. Each step enables or disables whole groups of
		/// cells, listed by RateSheetKeys, so later steps override earlier ones for any cell they
		/// share.
		/// </summary>
		public void SetEnabledCells(UltraGridRow ultraRow)
		{
			var row = (dsRateSheetView.RateSheetViewRow) ((System.Data.DataRowView)ultraRow.ListObject).Row;

			// The description stays editable only on related rows.
			if (!row.relatedRow)
			{
				RateSheetCell.NoEdit(ultraRow.Cells["description"]);
			}
			var rsk = RateSheetKeys.Instance;
			// Non-related rows of item type "M" stop here, after only the description lock, so
			// none of their rate cells are touched.
			if ((!row.relatedRow) && (!row.IsitemTypeNull()) && (string.Compare(row.itemType, "M") == 0))
			{
				return;
			}

			// Until both a method and a base cost are set, every cell except the seven identifying
			// or choosing columns below is disabled. Once both are set, the enabling logic runs.
			if (row.IsbillingCalculationMethodsIdNull() || row.IsbaseCostNull())
			{
				foreach (UltraGridCell cell in ultraRow.Cells)
				{
					// Columns kept editable: baseCost, billingCalculationMethodsId, category,
					// description, doNotBill, model and masterNumber. A new column added to the
					// grid gets disabled here unless its key is added to this list.
					if (cell.Column.Key.CompareTo("baseCost") != 0 
                        && cell.Column.Key.CompareTo("billingCalculationMethodsId") != 0 
                        && cell.Column.Key.CompareTo("category")!=0 
                        && cell.Column.Key.CompareTo("description")!=0 
                        && cell.Column.Key.CompareTo("doNotBill")!=0 
                        && cell.Column.Key.CompareTo("model")!=0 
                        && cell.Column.Key.CompareTo("masterNumber")!=0)
					{
						RateSheetCell.Disable(cell);
					}
				}
				return;
			}

			// The cell value is turned into text and parsed into the BillingCalculationMethod
			// enum, so the stored id must match a member of that enum.
			var methodsID = GARMEVIO.Enterprise.Share.EnumUtil.Parse<BillingCalculationMethod>(ultraRow.Cells["billingCalculationMethodsId"].Value.ToString());
            // This writes into the bound data row, not just the grid. A related row with no item
            // type becomes "T" and then gets the "T" branches below. For example, a related row
            // with method Hourly and no item type ends up with maximum, maintenance, minimum and
            // idle enabled.
            if ((row.IsitemTypeNull())&&(row.relatedRow)) row.itemType = "T";
            var itemType = row.IsitemTypeNull() ? null : row.itemType;

			// Base, GL and cost code cells are enabled for every method; the switch then decides
			// the rest.
			RateSheetCell.Enable(rsk.ListBase, ultraRow);
			RateSheetCell.Enable(rsk.ListGL, ultraRow);
			RateSheetCell.Enable(ultraRow.Cells["costCodeId"]);

			// A method not named in the switch leaves every group except these three in whatever
			// state it had before.
			switch (methodsID)
			{
					// Assignment uses return credit, initial charge, loss and maximum, and
					// disables all periodic rate, minimum, maintenance and idle cells.
					case BillingCalculationMethod.Assignment:
					RateSheetCell.Enable(rsk.ListReturnCredit, ultraRow);
					RateSheetCell.Enable(rsk.ListInitialCharge, ultraRow);
					RateSheetCell.Enable(rsk.ListLoss, ultraRow);
					RateSheetCell.Enable(rsk.ListMaximum, ultraRow);
					RateSheetCell.Disable(rsk.ListMaintenance, ultraRow);
					RateSheetCell.Disable(rsk.ListMinimum, ultraRow);
					RateSheetCell.Disable(rsk.ListHourDayWeekMonth, ultraRow);
					RateSheetCell.Disable(rsk.ListIdle, ultraRow);
					break;

					// The three calendar methods share one setup and differ only in the hour list
					// below.
					case BillingCalculationMethod.Calendar_Date:
					case BillingCalculationMethod.Calendar_Hourly:
				    case BillingCalculationMethod.Calendar_Minutes:

					RateSheetCell.Enable(rsk.ListHourDayWeekMonth, ultraRow);
					RateSheetCell.Enable(rsk.ListLoss, ultraRow);
					// Calendar_Minutes turns the hour list back off after the whole
					// hour/day/week/month group was enabled above; reversing these two steps would
					// leave the hour cells enabled.
					if (methodsID == BillingCalculationMethod.Calendar_Minutes)
						RateSheetCell.Disable(rsk.ListHour, ultraRow);
					RateSheetCell.Disable(rsk.ListReturnCredit, ultraRow);
					RateSheetCell.Disable(rsk.ListInitialCharge, ultraRow);
					RateSheetCell.Disable(rsk.ListIdle, ultraRow);
				    RateSheetCell.Enable(rsk.ListMaximum, ultraRow);
				    RateSheetCell.Enable(rsk.ListMinimum, ultraRow);
				    // Maintenance is switched on only for "T" items and off for "Q" items; for any
				    // other item type it keeps its previous state.
				    if (string.Compare(itemType, "T") == 0)
				    {
				        RateSheetCell.Enable(rsk.ListMaintenance, ultraRow);
				    }
				    else if (string.Compare(itemType, "Q") == 0)
				    {
				        RateSheetCell.Disable(rsk.ListReturnCredit, ultraRow);
				        RateSheetCell.Disable(rsk.ListMaintenance, ultraRow);
				    }
				    break;

				// Hourly disables the hour/day/week/month group and then re-enables only the hour
				// list, leaving day, week and month off.
				case BillingCalculationMethod.Hourly:
					RateSheetCell.Disable(rsk.ListHourDayWeekMonth, ultraRow);
					RateSheetCell.Enable(rsk.ListHour, ultraRow);
					RateSheetCell.Enable(rsk.ListLoss, ultraRow);
					RateSheetCell.Disable(rsk.ListReturnCredit, ultraRow);
					RateSheetCell.Disable(rsk.ListInitialCharge, ultraRow);
				    // For "T" items the maximum, maintenance, minimum and idle groups open up, and
				    // for "Q" items they are closed. For example, a "Q" row on Hourly keeps only
				    // hour, loss, base, GL and cost code editable. Other item types keep those
				    // four groups as they were.
				    if (string.Compare(itemType, "T") == 0)
				    {
				        RateSheetCell.Enable(rsk.ListMaximum, ultraRow);
				        RateSheetCell.Enable(rsk.ListMaintenance, ultraRow);
				        RateSheetCell.Enable(rsk.ListMinimum, ultraRow);
				        RateSheetCell.Enable(rsk.ListIdle, ultraRow);
				    }
				    else if (string.Compare(itemType, "Q") == 0)
				    {
				        RateSheetCell.Disable(rsk.ListMaximum, ultraRow);
				        RateSheetCell.Disable(rsk.ListReturnCredit, ultraRow);
				        RateSheetCell.Disable(rsk.ListMaintenance, ultraRow);
				        RateSheetCell.Disable(rsk.ListMinimum, ultraRow);
				        RateSheetCell.Disable(rsk.ListMaximum, ultraRow);
				        RateSheetCell.Disable(rsk.ListIdle, ultraRow);
				    }
				    break;
			}
		    // Applies after every method branch, so a "Q" row can never edit maxChargeEnabled. The
		    // max-flag handlers below keep the same rule when they re-enable cells.
		    if (string.Compare(itemType, "Q") == 0)
            {
                RateSheetCell.Disable(ultraRow.Cells["maxChargeEnabled"]);
            }
		}

		/// <summary>
		/// Driven by the daily per-hour cell: recomputes the daily total and the daily percent from
		/// it.
		/// </summary>
		private void DailyRatePerHourSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			var ugr = GetUltraGridRow(propChange);
			// The active-cell check limits recalculation to the cell the user is editing. If a
			// helper writes a partner cell, that cell's own handler finds it is not active and
			// does nothing, so paired handlers do not trigger each other endlessly.
			if (ugr.Cells["dailyRate"].IsActiveCell)
			{
				decimal results;
				// A value that is not a decimal, including an empty cell, skips recalculation, so
				// the other cells keep their old values while the user is mid-entry.
				if (decimal.TryParse(ugr.Cells["dailyRate"].Value.ToString(), out results))
				{
                    // Argument order for the per-hour helpers is rate key, total key, then the
                    // hour count; the amount/percent helpers used elsewhere take the percent key
                    // first.
                    RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "dailyRate", "dailyTotal", _rsHeaderRow.hoursInDay);
					RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "dailyRate", "dailyRatePercent");
				}
			} 
		}

		//wired up to: dailyTotal
		private void DailyRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Driven by the daily total: the per-hour rate is derived back from the total first.
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["dailyTotal"].IsActiveCell)
			{
				// The percent is computed from dailyRate, so it must come after the rate has been
				// derived; swapping these two calls would base the percent on the old rate.
				RateSheetControllerBase.CalculateHourlyBasedOnAmount(ugr, "dailyRate", "dailyTotal", _rsHeaderRow.hoursInDay);
				RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "dailyRate", "dailyRatePercent");
			}
		}

		//wired up to: dailyRatePercent
		private void DailyRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Driven by the daily percent: per-hour rate from the percent, then the total from
			// that new rate.
			UltraGridRow ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["dailyRatePercent"].IsActiveCell)
			{
				// Unlike the daily total handler, there is no decimal check here; whatever the
				// cell holds goes to the helper.
				RateSheetControllerBase.CalculateHourlyBasedOnPercent(ugr, "dailyRate", "dailyRatePercent", _rsHeaderRow.hoursInDay);
				RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "dailyRate", "dailyTotal", _rsHeaderRow.hoursInDay);
			}
		}

		//wired up to: hourlyRate
		private static void HourlyRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Hourly rates have no period total, so only the percent is recomputed from the rate.
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["hourlyRate"].IsActiveCell)
			{
				decimal results;
				if (decimal.TryParse(ugr.Cells["hourlyRate"].Value.ToString(), out results))
				{
					RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "hourlyRate", "hourlyRatePercent");
				}
			}
		}
		//wired up to: hourlyRatePercent
		private static void HourlyRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Reverse of the hourly rate handler; calls the percent-to-rate helper without an hour
            // count, because no period conversion is involved.
            var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["hourlyRatePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateHourlyBasedOnPercent(ugr, "hourlyRate", "hourlyRatePercent");
			}
		}

		//wired up to: idleRate
		private static void IdleRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Idle rate changes update the idle percent with the same per-hour percent helper the
            // periodic rates use.
            var ugr = GetUltraGridRow(propChange);
			if(ugr.Cells["idleRate"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "idleRate", "idleRatePercent");
			}
		}

		//wired up to: idleRatePercent
		private static void IdleRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // The way back from percent to idle rate uses the amount helper, with the percent key
            // first and the amount key second.
            var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["idleRatePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "idleRatePercent", "idleRate");
			}
		}

		/// <summary>
		/// Initial charge is a flat amount, so it pairs only with its percent; non-decimal input
		/// leaves the percent alone.
		/// </summary>
		private static void InitialChargeSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["initialCharge"].IsActiveCell)
			{
				decimal result;
				if (decimal.TryParse(ugr.Cells["initialCharge"].Value.ToString(), out result))
				{
					RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "initialChargePercent", "initialCharge");
				}
			}
		}

		/// <summary>
		/// Rebuilds the initial charge amount from its percent; no decimal check is made on the
		/// percent cell.
		/// </summary>
		private static void InitialChargePercentage_SubObjectPropChanged(PropChangeInfo propChange)
		{
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["initialChargePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "initialChargePercent", "initialCharge");
			}
		}

		//wired up to: lossCharge
		private static void LossChargeSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Loss charge and loss percent form a flat amount/percent pair like the initial
            // charge, without a decimal check on either side.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["lossCharge"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "lossChargePercent", "lossCharge");
			}

		}

		//wired up to: lossChargePercent
		private static void LossChargePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds the loss charge amount from the loss percent, with the percent key first
            // and the amount key second.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["lossChargePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "lossChargePercent", "lossCharge");
			}

		}

		//wired up to: maintenanceRateEnabled
		private static void enabledMaint_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // The two maintenance flags exclude each other: checking "enabled" locks "enabled at
            // job", and clearing it unlocks the other.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRateEnabled"].IsActiveCell)
			{
				// The value is compared as text to bool.TrueString ("True"), so any value other
				// than a boxed true counts as unchecked and enables the other flag.
				if (ugr.Cells["maintenanceRateEnabled"].Value.ToString() == bool.TrueString)
				{
					RateSheetCell.Disable(ugr.Cells["maintenanceRateEnabledAtJob"]);
				}
				else
				{
                    RateSheetCell.Enable(ugr.Cells["maintenanceRateEnabledAtJob"]);
				}
			}
		}

		//wired up to: maintenanceRateEnabledAtJob
		private static void enabledMaintAtJob_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // The mirror of the handler above, from the "at job" side. Unlike the maximum flags,
            // the other maintenance flag is only locked, not unchecked.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRateEnabledAtJob"].IsActiveCell)
			{
				if (ugr.Cells["maintenanceRateEnabledAtJob"].Value.ToString() == bool.TrueString)
				{
					RateSheetCell.Disable(ugr.Cells["maintenanceRateEnabled"]);
				}
				else
				{
                    RateSheetCell.Enable(ugr.Cells["maintenanceRateEnabled"]);
				}
			}
		}

		//wired up to:: maintenanceRate
		private static void MaintenanceRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Maintenance rate and percent form an amount/percent pair; the rate is treated as a
            // flat amount, with no hour conversion.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRate"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "maintenanceRatePercent", "maintenanceRate");
			}
		}

		//wired up to: maintenanceRatePercent
		private static void MaintenanceRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds the maintenance rate from its percent through the flat amount helper.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRatePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "maintenanceRatePercent", "maintenanceRate");
			}
		}

		//wired up to : maintenanceRatePromoteAt
		private static void MaintenancePromoteSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // The promote-at threshold has its own amount/percent pair, converted the same way as
            // the maintenance rate.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRatePromoteAt"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "maintenanceRatePromoteAtPercent", "maintenanceRatePromoteAt");
			}
		}

		//wired up to : maintenanceRatePromoteAtPercent
		private static void MaintenancePromotePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds the promote-at amount from its percent, percent key first.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maintenanceRatePromoteAtPercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "maintenanceRatePromoteAtPercent", "maintenanceRatePromoteAt");
			}
		}

		//wired up to: maxChargeEnabled
		private static void enabledMaximum_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // maxChargeEnabled, maxChargeEnabledAtJob and maxPeriodEnabled allow at most one
            // checked flag. Checking one disables and unchecks the other two, and clearing it
            // unlocks them.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maxChargeEnabled"].IsActiveCell)
			{
				// Here the test is against bool.FalseString, so only a value that reads exactly
				// "False" unlocks the others; any other text, including an empty cell, locks them.
				if (ugr.Cells["maxChargeEnabled"].Value.ToString() == bool.FalseString)
				{
					RateSheetCell.Enable(ugr.Cells["maxChargeEnabledAtJob"]);
                    RateSheetCell.Enable(ugr.Cells["maxPeriodEnabled"]);
				}
				else
				{
					// The other flags are both disabled and unchecked, so a flag checked earlier
					// cannot remain set while hidden from editing.
					RateSheetCell.Disable(ugr.Cells["maxChargeEnabledAtJob"]);
					RateSheetCell.Disable(ugr.Cells["maxPeriodEnabled"]);
                    RateSheetCell.UnCheck(ugr.Cells["maxPeriodEnabled"]);
					RateSheetCell.UnCheck(ugr.Cells["maxChargeEnabledAtJob"]);
				}
			}
		}

        //wired up to: maxPeriodEnabled
        private static void enabledMaximumPeriod_SubObjectPropChanged(PropChangeInfo propChange)
        {
            // Same exclusion rule as the maxChargeEnabled handler, driven from the period flag.
            var ugr = GetUltraGridRow(propChange);
            // The data row is read only to learn the item type when deciding whether
            // maxChargeEnabled may be unlocked.
            var rowV = (dsRateSheetView.RateSheetViewRow)((System.Data.DataRowView)ugr.ListObject).Row;

            if (ugr.Cells["maxPeriodEnabled"].IsActiveCell)
            {
                if (ugr.Cells["maxPeriodEnabled"].Value.ToString() == bool.FalseString)
                {
                    RateSheetCell.Enable(ugr.Cells["maxChargeEnabledAtJob"]);
                    // "Q" rows keep maxChargeEnabled disabled even when the period flag is
                    // cleared, matching the final rule in SetEnabledCells.
                    if (!string.Equals(rowV.itemType,"Q"))
                    {
                        RateSheetCell.Enable(ugr.Cells["maxChargeEnabled"]);
                    }
                }
                else
                {
                    // Checking the period flag disables and unchecks both charge flags.
                    RateSheetCell.Disable(ugr.Cells["maxChargeEnabledAtJob"]);
                    RateSheetCell.Disable(ugr.Cells["maxChargeEnabled"]);
                    RateSheetCell.UnCheck(ugr.Cells["maxChargeEnabled"]);
                    RateSheetCell.UnCheck(ugr.Cells["maxChargeEnabledAtJob"]);
                }
            }
        }
		//wired up to: maxChargeEnabledAtJob
		private static void enabledMaximumAtJob_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Same exclusion rule, driven from the "at job" flag; the item type is read for the
            // same "Q" rule.
            var ugr = GetUltraGridRow(propChange);
		    var rowV = (dsRateSheetView.RateSheetViewRow)((System.Data.DataRowView)ugr.ListObject).Row;
            if (ugr.Cells["maxChargeEnabledAtJob"].IsActiveCell)
			{
				if (ugr.Cells["maxChargeEnabledAtJob"].Value.ToString() == bool.FalseString)
				{
                    // maxChargeEnabled is only reopened for items that are not "Q"; the period
                    // flag is reopened for every item type.
                    if (!string.Equals(rowV.itemType, "Q"))
                    {
                        RateSheetCell.Enable(ugr.Cells["maxChargeEnabled"]);
                    }
					RateSheetCell.Enable(ugr.Cells["maxPeriodEnabled"]);
				}
				else
				{
				    // Checking "at job" closes and clears both other flags.
				    RateSheetCell.Disable(ugr.Cells["maxChargeEnabled"]);
				    RateSheetCell.Disable(ugr.Cells["maxPeriodEnabled"]);
				    RateSheetCell.UnCheck(ugr.Cells["maxPeriodEnabled"]);
					RateSheetCell.UnCheck(ugr.Cells["maxChargeEnabled"]);
				}
			}
		}

		//wired up to: maxCharge
		private static void MaximumChargeSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Maximum charge and its percent form a flat amount/percent pair.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maxCharge"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "maxChargePercent", "maxCharge");

			}
		}

		//wired up to: maxChargePercent
		private static void MaximumChargePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds the maximum charge amount from its percent, percent key first.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["maxChargePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "maxChargePercent", "maxCharge");
			}

		}

		//wired up to: minCharge
		private static void MinimumChargeSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // The minimum charge pairs with minimumChargePercent, a key not built like the other
            // "…Percent" names, so keep both keys in sync if either column is renamed.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["minCharge"].IsActiveCell)
			{
				RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "minimumChargePercent", "minCharge");
			}

		}

		//wired up to: minimumChargePercent
		private static void MinimumChargePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds minCharge from minimumChargePercent; only edits the user makes in the
            // percent cell trigger it.
            var ugr = GetUltraGridRow(propChange);

            if (ugr.Cells["minimumChargePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "minimumChargePercent", "minCharge");
			}
		}

		/// <summary>
		/// Same per-hour to total and percent flow as the daily version, using hoursInMonth from
		/// the header row.
		/// </summary>
		private void MonthlyRatePerHourSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["monthlyRate"].IsActiveCell)
			{
				decimal results;
				if (decimal.TryParse(ugr.Cells["monthlyRate"].Value.ToString(), out results))
				{
					RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "monthlyRate", "monthlyTotal", _rsHeaderRow.hoursInMonth);
					RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "monthlyRate", "monthlyRatePercent");
				}
			}
		}

		/// <summary>
		/// Monthly total edited: the per-hour rate is derived first, then the percent from that
		/// rate, in the same order as the daily handler.
		/// </summary>
		private void MonthlyRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["monthlyTotal"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateHourlyBasedOnAmount(ugr, "monthlyRate", "monthlyTotal", _rsHeaderRow.hoursInMonth);
				RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "monthlyRate", "monthlyRatePercent");
			}
		}

		/// <summary>
		/// Monthly percent edited: rate from percent, then total from the new rate, each using
		/// hoursInMonth.
		/// </summary>
		private void MonthlyRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			UltraGridRow ugr = GetUltraGridRow(propChange);

			if (ugr.Cells["monthlyRatePercent"].IsActiveCell)
			{

				RateSheetControllerBase.CalculateHourlyBasedOnPercent(ugr, "monthlyRate", "monthlyRatePercent", _rsHeaderRow.hoursInMonth);
				RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "monthlyRate", "monthlyTotal", _rsHeaderRow.hoursInMonth);
			}
		}


		//wired up with : returnCharge
		private static void ReturnCreditSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Return charge is a flat amount paired with returnCreditPercent; non-decimal input
            // skips the update.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["returnCharge"].IsActiveCell)
			{
				decimal result;
				if (decimal.TryParse(ugr.Cells["returnCharge"].Value.ToString(), out result))
				{
					RateSheetControllerBase.CalculatePercentageBasedOnAmount(ugr, "returnCreditPercent", "returnCharge");
				}
			}
		}

		//wired up to: returnCreditPercent
		private static void ReturnCreditPercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
            // Rebuilds the return charge from its percent without a decimal check on the percent
            // cell.
            var ugr = GetUltraGridRow(propChange);
            if (ugr.Cells["returnCreditPercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateAmountBasedOnPercent(ugr, "returnCreditPercent", "returnCharge");
			}
		}

		//wired up: weeklyRate 
		private void WeeklyRatePerHourSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Weekly per-hour rate drives the weekly total and percent, using hoursInWeek from the
			// header row.
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["weeklyRate"].IsActiveCell)
			{
				decimal results;
				if (decimal.TryParse(ugr.Cells["weeklyRate"].Value.ToString(), out results))
				{
					RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "weeklyRate", "weeklyTotal", _rsHeaderRow.hoursInWeek);
					RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "weeklyRate", "weeklyRatePercent");
				}
			}
		}

		//wiredup: weeklyTotal
		private void WeeklyRateSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Weekly total edited: the per-hour rate comes back from the total, then the percent
			// from that rate.
			var ugr = GetUltraGridRow(propChange);
			if (ugr.Cells["weeklyTotal"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateHourlyBasedOnAmount(ugr, "weeklyRate", "weeklyTotal", _rsHeaderRow.hoursInWeek);
				RateSheetControllerBase.CalculatePercentageBasedOnPerHour(ugr, "weeklyRate", "weeklyRatePercent");
			}
		}

		//wiredup: weeklyRatePercent 
		private void WeeklyRatePercentSectionController_SubObjectPropChanged(PropChangeInfo propChange)
		{
			// Weekly percent edited: rate first, then total; the total depends on the rate just
			// written, so these calls must stay in this order.
			var ugr = GetUltraGridRow(propChange);

			if (ugr.Cells["weeklyRatePercent"].IsActiveCell)
			{
				RateSheetControllerBase.CalculateHourlyBasedOnPercent(ugr, "weeklyRate", "weeklyRatePercent", _rsHeaderRow.hoursInWeek);
				RateSheetControllerBase.CalculateAmountBasedOnPerHour(ugr, "weeklyRate", "weeklyTotal", _rsHeaderRow.hoursInWeek);
			}
		}
 
	}
}
