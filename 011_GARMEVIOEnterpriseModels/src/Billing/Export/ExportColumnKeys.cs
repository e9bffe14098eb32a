/*
 * Names every export column key string as a constant, so callers can pass
 * ExportColumnKeys.ItemType to ExportColumnFactory.Create instead of a literal. Each constant has
 * exactly one matching case in the factory switch. The values are the keys, not the field names
 * the factory assigns. Because these are const members, their values are copied into each assembly
 * that uses them at compile time, so changing one requires rebuilding those assemblies.
 */
namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	/// <summary>
	/// Holds only constants and no state.
	/// </summary>
	public class ExportColumnKeys
	{
		public const string AmountEach = "Amount Each";

		public const string Assignment = "Assignment";

		public const string AssignmentNumber = "Assignment Number";

		public const string AverageUnitCost = "Average Unit Cost";

		public const string BillingEntryType = "Billing Entry Type";

		public const string BillingMethod = "Billing Method";

		public const string BillingEntryDescription = "Billing Entry Description";

		public const string BillingRate = "Billing Rate";

		/// <summary>
		/// Several constant names do not match their text: CalculatedDate is "Date Calculated",
		/// CostCodeNumber is "Cost Code", RateHour is "Hourly Rate" and RateSheetEntryType is "Rate
		/// Type". Search by value when tracing a key.
		/// </summary>
		public const string CalculatedDate = "Date Calculated";

		public const string CalculatedTime = "Time Calculated";

		public const string CostCenterNumber = "Cost Center Number";

		public const string CostCenterDescription = "Cost Center Description";

		public const string CostCenterExtraNumber = "Cost Center Extra Number";

		public const string CostCodeNumber = "Cost Code";

		public const string CostCodeDescription = "Cost Code Description";

		public const string CostType = "Cost Type";

		public const string CostTypeDescription = "Cost Type Description";

		public const string CategoryDescription = "Category Description";

		public const string ChargeType = "Charge Type";

		public const string ChargeAmount = "Charge Amount";

		public const string CreditAmount = "Credit Amount";

		public const string CalculationMethod = "Calculation Method";

		public const string ChargeAccountNumber = "Charge Account Number";

		public const string CreditAccountNumber = "Credit Account Number";

		public const string CustomTransactionType = "Custom Transaction Type";

		/// <summary>
		/// CutoffDate holds the DateTime key, not the date-only one. The factory gives it FieldName
		/// "Cut-off Date", which is the text of CutoffDate_Date, so a FieldName lookup with that
		/// text returns this column.
		/// </summary>
		public const string CutoffDate = "Cut-off DateTime";

		public const string CutoffDate_Date = "Cut-off Date";

		public const string CutoffDate_Time = "Cut-off Time";

		public const string CostCenterPercentMar = "Cost Center Percent Mar";

		public const string DateFrom = "Date From";

		public const string DateTo = "Date To";

		public const string EndofRecordMarker = "End of Record Marker";

		/// <summary>
		/// The angle brackets and spaces are part of the key, and the factory matches them exactly.
		/// </summary>
		public const string Empty = "<< Empty >>";

		public const string EntryNumber = "Entry Number";

		public const string ExportDescription = "Export Description";

		public const string ItemQuantity = "Item Quantity";

		public const string ItemType = "Item Type";

		public const string ItemNumber = "Item Number";

		public const string ItemDescription = "Item Description";

		public const string ItemUnitofMeasure = "Item Unit of Measure";

		public const string ItemPurchaseCost = "Item Purchase Cost";

		public const string ItemBillingPrice = "Item Billing Price";

		public const string ItemBaseCost = "Item Base Cost";

		public const string InventoryTransactionType = "Inventory Transaction Type";

		public const string NumberofDays = "Number of Days";

		public const string NumberofWeeks = "Number of Weeks";

		public const string NumberofMonths = "Number of Months";

		public const string NumberofHours = "Number of Hours";

		public const string RateHour = "Hourly Rate";

		public const string RateDay = "Daily Rate per Hour";

		public const string RateWeek = "Weekly Rate per Hour";

		public const string RateMonth = "Monthly Rate per Hour";

		public const string RateSheetType = "Rate Sheet Type";

		public const string RateSheetEntryType = "Rate Type";

		public const string RecordHeader = "Record Header";

		public const string Reference1 = "Reference 1";

		public const string Reference2 = "Reference 2";

		public const string TransferNumber = "Transfer Number";

		public const string TransferDate = "Transfer Date";

		public const string TransferFrom = "Transfer From";

		public const string TransferFromCostCenter = "Transfer From Cost Center";

		public const string TransferFromCostCode = "Transfer From Cost Code";

		public const string TransferTime = "Transfer Time";

		public const string TransactionType = "Transaction Type";

		public const string TransactionTypeDesc = "Transaction Type Desc";

		/// <summary>
		/// These follow the cut-off pattern: TodaysDate is the DateTime key, TodaysDate_Date is
		/// "Today's Date" and TodaysDate_Time is "Today's Time".
		/// </summary>
		public const string TodaysDate = "Today's DateTime";

		public const string TodaysDate_Date = "Today's Date";

		public const string TodaysDate_Time = "Today's Time";

		public const string TotalChargeAmount = "Total Charge Amount";

		public const string TotalCreditAmount = "Total Credit Amount";

		public const string TotalPotentialHours = "Total Potential Hours";

		public const string TotalHours = "Total Hours";

		public const string TotalNumberofUnits = "Total Number of Units";

		public const string PostedDate = "Date Posted";

		public const string PostedTime = "Time Posted";

		public const string PostingEmployeeNumber = "Posting Employee Number";

		public const string PostingEmployeeName = "Posting Employee Name";

		public const string PostingNumber = "Posting Number";
	}
}
