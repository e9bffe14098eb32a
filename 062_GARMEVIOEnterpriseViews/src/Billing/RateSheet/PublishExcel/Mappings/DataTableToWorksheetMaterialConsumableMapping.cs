/*
 * Maps the columns of a materials and consumables rate sheet DataTable to title columns of an
 * Excel template. Each entry pairs a DataTable column name with a worksheet title text and the
 * NPOI cell type used when the cell is created. RateSheetPublishExcelController looks entries up
 * by data column name while writing rows, so columns without an entry are not exported. It also
 * walks the entries flagged Hidden to hide those columns before each sheet is protected.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using NPOI.SS.UserModel;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings
{
	/// <summary>
	/// RateSheetPublishExcelController creates this map for every rate sheet type other than
	/// ToolsEquipment, unless a mapping is passed to it.
	/// </summary>
	public class DataTableToWorksheetMaterialConsumableMapping : IDataTableToWorksheetMapping
	{
		public DataTableToWorksheetMaterialConsumableMapping()
		{
			// The list is built once here. The property can be replaced later, and both lookups
			// read whichever list is current.
			DataTableWorksheetMappings = CreateDataTableWorksheetMappings();
		}

		public List<DataTableToWorksheetMappingDto> DataTableWorksheetMappings { get; set; }

		public DataTableToWorksheetMappingDto GetMappingByDataColumnName(string dataTableColumnName)
		{
			// Find returns the first entry whose name matches exactly and case-sensitively, or
			// null. For example, "costCodeId" has no entry and returns null, so PopulateWorkbook
			// skips that column.
			return DataTableWorksheetMappings.Find((DataTableToWorksheetMappingDto x) => x.DataTableColumnName == dataTableColumnName);
		}

		public DataTableToWorksheetMappingDto GetMappingByWorksheetColumnName(string worksheetTitleColumnName)
		{
			// Looks up by template title text, so "Model ID" returns the masterNumber entry and
			// "calculationMethodId" returns the billingCalculationMethodsId entry.
			return DataTableWorksheetMappings.Find((DataTableToWorksheetMappingDto m) => m.WorksheetColumnName == worksheetTitleColumnName);
		}

		private List<DataTableToWorksheetMappingDto> CreateDataTableWorksheetMappings()
		{
			List<DataTableToWorksheetMappingDto> dataTableWorksheetMappings = new List<DataTableToWorksheetMappingDto>
			{
				new DataTableToWorksheetMappingDto
				{
					// List order does not set sheet column order, because each value lands in the
					// column whose template title equals WorksheetColumnName. orgId,
					// calculationMethod and costCode are filled by the controller before export.
					// The two percent titles contain %, which selects the percent format in
					// PopulateWorkbook.
					DataTableColumnName = "category",
					WorksheetColumnName = "Category",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "description",
					WorksheetColumnName = "Item Description",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "masterNumber",
					WorksheetColumnName = "Model ID",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "model",
					WorksheetColumnName = "Model",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "doNotBill",
					WorksheetColumnName = "Do Not Charge",
					WorksheetCellType = CellType.Boolean
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "baseCost",
					WorksheetColumnName = "Base Value",
					WorksheetCellType = CellType.Numeric
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "initialCharge",
					WorksheetColumnName = "Initial Charge",
					WorksheetCellType = CellType.Numeric
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "initialChargePercent",
					WorksheetColumnName = "Initial Charge %",
					WorksheetCellType = CellType.Numeric
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "returnCharge",
					WorksheetColumnName = "Return Credit",
					WorksheetCellType = CellType.Numeric
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "returnCreditPercent",
					WorksheetColumnName = "Return Credit %",
					WorksheetCellType = CellType.Numeric
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "costCode",
					WorksheetColumnName = "Cost Code",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "chargeAccountNo",
					WorksheetColumnName = "GL Charge Account",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "creditAccountNo",
					WorksheetColumnName = "GL Credit Account",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "calculationMethod",
					WorksheetColumnName = "Calculation Method",
					WorksheetCellType = CellType.String
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "rateSheetId",
					WorksheetColumnName = "rateSheetId",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "rateSheetLineId",
					WorksheetColumnName = "rateSheetLineId",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "masterId",
					WorksheetColumnName = "masterId",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "itemType",
					WorksheetColumnName = "itemType",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "orgId",
					WorksheetColumnName = "orgId",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "entryType",
					WorksheetColumnName = "entryType",
					WorksheetCellType = CellType.Numeric,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "relatedRow",
					WorksheetColumnName = "relatedRow",
					WorksheetCellType = CellType.Boolean,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "employeeTypeId",
					WorksheetColumnName = "employeeTypeId",
					WorksheetCellType = CellType.String,
					RequiredColumn = true,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "deleted",
					WorksheetColumnName = "deleted",
					WorksheetCellType = CellType.Boolean,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "billingCalculationMethodsId",
					WorksheetColumnName = "calculationMethodId",
					WorksheetCellType = CellType.Numeric,
					Hidden = true
				},
				new DataTableToWorksheetMappingDto
				{
					DataTableColumnName = "Updated In Excel",
					WorksheetColumnName = "Updated In Excel",
					WorksheetCellType = CellType.String,
					Hidden = true
				}
			};
			// The list has 25 entries: 14 visible titles and 11 with Hidden set, of which 8 also
			// have RequiredColumn set.
			return dataTableWorksheetMappings;
		}
	}
}
