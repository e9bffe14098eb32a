/*
 * Rebuilds a hidden reference sheet in a materials and consumables rate sheet workbook.
 * Construction deletes any existing sheet of that name and creates a new one with an empty header
 * row. AddCalculationMethods then writes the method lookup and names its range CalculationMethods.
 * AddRatesheetId stores the rate sheet ID in G2 (row 1, column 6).
 */
using NPOI.SS.UserModel;
using BillingCalculationMethod = GARMEVIO.Enterprise.Models.Common.E.BillingCalculationMethod;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
	public class RefWorksheetMaterialsConsumables : IReferenceWorksheet
	{
		private readonly IWorkbook _workbook;
		private const string ReferenceSheet = "reference";

		public RefWorksheetMaterialsConsumables(IWorkbook workbook)
		{
			_workbook = workbook;
			Create();
		}

		public void Create()
		{
			ISheet refSheet = _workbook.GetSheet(ReferenceSheet);
			if (refSheet != null)
			{
				int idx = _workbook.GetSheetIndex(ReferenceSheet);
				_workbook.RemoveSheetAt(idx);
			}

			// Recreating the sheet drops anything written to it earlier.
			refSheet = _workbook.CreateSheet(ReferenceSheet);
			var index = _workbook.GetSheetIndex(refSheet.SheetName);
			_workbook.SetSheetHidden(index, SheetState.Hidden);
			refSheet.CreateRow(0);

		}

		/// <summary>
		/// Covers only B2, the single method text written by AddCalculationMethods.
		/// </summary>
		public string CalculationMethodFormula => "'reference'!$B$2:$B$2";

		public void AddCalculationMethods()
		{
			var refSheet = _workbook.GetSheet(ReferenceSheet);
			var headerRow = refSheet.GetRow(0);

			headerRow.CreateCell(0, CellType.String).SetCellValue("CalculationMethodId");
			headerRow.CreateCell(1, CellType.String).SetCellValue("CalculationMethod");

			// Only Assignment is listed, with its ID in A2 and its text in B2.
			var dataRow = refSheet.CreateRow(1);
			dataRow.CreateCell(0, CellType.Numeric).SetCellValue((int)BillingCalculationMethod.Assignment);
			dataRow.CreateCell(1, CellType.String).SetCellValue("Assignment");

			var name = refSheet.Workbook.CreateName();
			name.RefersToFormula = CalculationMethodFormula;

			name.NameName = "CalculationMethods";
		}

		public void AddRatesheetId(string ratesheetId)
		{
			var refSheet = _workbook.GetSheet(ReferenceSheet);
			var headerRow = refSheet.GetRow(0);

			headerRow.CreateCell(6, CellType.String).SetCellValue("RatesheetId");

			// Row 1 must already exist, which AddCalculationMethods provides; if this method runs
			// first, GetRow returns null here.
			headerRow = refSheet.GetRow(1);
			headerRow.CreateCell(6, CellType.String).SetCellValue(ratesheetId);
		}
	}
}
