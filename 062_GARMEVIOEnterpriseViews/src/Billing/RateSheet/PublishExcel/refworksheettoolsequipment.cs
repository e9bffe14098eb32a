/*
 * Builds and fills the hidden reference sheet of a tools and equipment rate sheet workbook. The
 * constructor gets or creates the sheet named reference, hides it, creates its first row and
 * writes the hours per day, week and month from the rate sheet header into columns A and B.
 * AddCalculationMethods then writes method ids and names into columns C and D of rows 2 to 6 and
 * defines workbook names over them. AddRatesheetId writes the rate sheet id into column G. Both
 * later methods read rows made by the constructor, so it must run first.
 */
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using BillingCalculationMethod = GARMEVIO.Enterprise.Models.Common.E.BillingCalculationMethod;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
	public class RefWorksheetToolsEquipment : IReferenceWorksheet
	{
        IWorkbook _workbook;
		RateSheetHeaderDto _rateSheetHeaderDto;
        /// <summary>
        /// The sheet name is shared by all three writers and the range formulas. ProtectWorkBook
        /// also stops its loop at a sheet with this name.
        /// </summary>
        const string ReferenceSheet = "reference";

		public RefWorksheetToolsEquipment(IWorkbook workbook, RateSheetHeaderDto rateSheetHeaderDto)
        {
            _workbook = workbook;
			_rateSheetHeaderDto = rateSheetHeaderDto;
            Create();
        }

        public void Create()
        {
            ISheet worksheet = _workbook.GetSheet(ReferenceSheet);

            if (worksheet == null)
                worksheet = _workbook.CreateSheet(ReferenceSheet);

            // Hide the sheet
            int index = _workbook.GetSheetIndex(worksheet.SheetName);
            _workbook.SetSheetHidden(index, SheetState.Hidden);

			// Row 0 holds the header cells that AddRefHours, AddCalculationMethods and
			// AddRatesheetId each add to it.
			worksheet.CreateRow(0);
			AddRefHours(worksheet, _rateSheetHeaderDto);
        }

		public string CalculationMethodFormula
		{
			get
			{
				// This range points at the five method names that AddCalculationMethods writes to
				// D2:D6, so the range and those rows must change together.
				// CreateCalculationMethodList uses it as the dropdown list for the Calculation
				// Method column.
				return "'reference'!$D$2:$D$6";
			}
		}

		public void AddRefHours(ISheet referenceSheet, RateSheetHeaderDto rateSheetHeader)
		{
			IRow firstRow = referenceSheet.GetRow(0);
			firstRow.CreateCell(0, CellType.String).SetCellValue("Hours");

			IRow secondRow = referenceSheet.CreateRow(1);
			secondRow.CreateCell(0, CellType.String).SetCellValue("Day");
			// Hours are written as numbers next to their labels. For example, a HoursInDay of 8
			// puts "Day" in A2 and 8 in B2.
			secondRow.CreateCell(1, CellType.Numeric).SetCellValue((double)rateSheetHeader.HoursInDay);

			IRow thirdRow = referenceSheet.CreateRow(2);
			thirdRow.CreateCell(0, CellType.String).SetCellValue("Week");
			thirdRow.CreateCell(1, CellType.Numeric).SetCellValue((double)rateSheetHeader.HoursInWeek);

			IRow fourthRow = referenceSheet.CreateRow(3);
			fourthRow.CreateCell(0, CellType.String).SetCellValue("Month");
			fourthRow.CreateCell(1, CellType.Numeric).SetCellValue((double)rateSheetHeader.HoursInMonth);
		}

		public void AddCalculationMethods()
		{
			// Get Worksheet
			ISheet worksheet = _workbook.GetSheet(ReferenceSheet);

			// Create Headers
			IRow firstRow = worksheet.GetRow(0);
			firstRow.CreateCell(2, CellType.String).SetCellValue("CalculationMethodId");
			firstRow.CreateCell(3, CellType.String).SetCellValue("CalculationMethod");

			// Add Rows for each calculation method
			IRow secondRow = worksheet.GetRow(1) ?? worksheet.CreateRow(1);
			secondRow.CreateCell(2, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Assignment);
			// These five names match the text AddCalculationMethodsToDataTable writes into the
			// Calculation Method column, so exported values fall inside the validation list.
			secondRow.CreateCell(3, CellType.String).SetCellValue("Assignment");

			IRow thirdRow = worksheet.GetRow(2) ?? worksheet.CreateRow(2);
			thirdRow.CreateCell(2, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Calendar_Date);
			thirdRow.CreateCell(3, CellType.String).SetCellValue("Calendar (Days)");

			IRow fourthRow = worksheet.GetRow(3) ?? worksheet.CreateRow(3);
			fourthRow.CreateCell(2, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Calendar_Hourly);
			fourthRow.CreateCell(3, CellType.String).SetCellValue("Calendar (Hours)");

			IRow fifthRow = worksheet.GetRow(4) ?? worksheet.CreateRow(4);
			fifthRow.CreateCell(2, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Calendar_Minutes);
			fifthRow.CreateCell(3, CellType.String).SetCellValue("Calendar (Minutes)");

			IRow sixthRow = worksheet.GetRow(5) ?? worksheet.CreateRow(5);
			sixthRow.CreateCell(2, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Hourly);
			sixthRow.CreateCell(3, CellType.String).SetCellValue("Hourly Usage");

			// Add Cell Name for the Calculation Method Id column
			IName calcMethodIdsRange = worksheet.Workbook.CreateName();
			// Workbook-level names are defined over the ids in C2:C6 and the names in D2:D6.
			calcMethodIdsRange.RefersToFormula = "'reference'!$C$2:$C$6";
			calcMethodIdsRange.NameName = "CalculationMethodIds";

			// Add Cell Name for the Calculation Method column
			IName methodValues = worksheet.Workbook.CreateName();
			methodValues.RefersToFormula = "'reference'!$D$2:$D$6";
			methodValues.NameName = "CalculationMethods";
		}

		public void AddRatesheetId(string rateSheetId)
		{
			// Get Worksheet
			ISheet worksheet = _workbook.GetSheet(ReferenceSheet);

			// Create Headers
			IRow firstRow = worksheet.GetRow(0);
			firstRow.CreateCell(6, CellType.String).SetCellValue("RatesheetId");

			// Add the Ratesheetid
			IRow secondRow = worksheet.GetRow(1);
			// GetRow(1) has no fallback and relies on the row AddRefHours made in the constructor.
			// This puts the header in G1 and the id in G2.
			secondRow.CreateCell(6, CellType.String).SetCellValue(rateSheetId);
		}
    }
}
