/*
 * Exports the job cost and billing grids of a rate sheet into an Excel workbook loaded from a
 * template. The constructor turns both grids into DataTables and picks a column map and template
 * by rate sheet type. PublishToExcel adds orgId, calculation method text and cost code description
 * columns, loads the template and hands the rest to a BackgroundWorker. On that worker the
 * reference sheet is built and each table is written into the sheet named after it through the
 * map. Then the mapped hidden columns are hidden, the sheets are protected, and the file is saved
 * with retries the user confirms.
 */
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using GARMEVIO.Enterprise.Views.Share;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
	public class RateSheetPublishExcelController
	{
		private readonly IRateSheetPublishExcelView _rateSheetView;
		private readonly DataTable _jobCostData;
		private readonly DataTable _billingData;
		private readonly IDataTableToWorksheetMapping _dataTableToWorksheetMapping;
		private readonly IExcelRepository _excelRepository;
		/// <summary>
		/// This is null until PopulateAndSaveWorkbook sets it on the worker thread, before
		/// PopulateWorkbook needs it.
		/// </summary>
		private IReferenceWorksheet _referenceWorksheet;
		public string AppTemplateDirectory;

		public RateSheetPublishExcelController(IRateSheetPublishExcelView rateSheetView, UltraGrid ultraGridJobCost, UltraGrid ultraGridBilling, IDataTableToWorksheetMapping dataTableToWorksheetMapping = null, IExcelRepository excelRepository = null)
		{
			// These names are passed with each grid export. Several of them match hidden mapped
			// columns, and costCodeId is the column AddCostCodesToDataTable reads.
			List<string> forceIncludeColumns = new List<string>
			{
				"rateSheetId",
				"rateSheetLineId",
				"itemType",
				"masterId",
				"entryType",
				"costCodeId",
				"relatedRow",
				"employeeTypeId",
				"minimumChargeHours",
				"deleted"
			};
			_rateSheetView = rateSheetView;
			// The second argument is true only when the grid has at least one selected row. Both
			// grids are converted once here, so later grid changes do not reach PublishToExcel.
			_jobCostData = DataExport.ConvertUltraGridToDataTable(ultraGridJobCost, ultraGridJobCost.Selected != null && ultraGridJobCost.Selected.Rows.Count > 0, forceIncludeColumns, "jobcost", null, null);
			_billingData = DataExport.ConvertUltraGridToDataTable(ultraGridBilling, ultraGridBilling.Selected != null && ultraGridBilling.Selected.Rows.Count > 0, forceIncludeColumns, "billing", null, null);
			// The type-based map and template name are chosen only when no mapping is passed in.
			// With a passed mapping, ExcelTemplateFileName stays null and must be set through the
			// property before PublishToExcel loads the template.
			if (dataTableToWorksheetMapping == null)
			{
				if (rateSheetView.CurrentType == RateSheetType.ToolsEquipment)
				{
					_dataTableToWorksheetMapping = new DataTableToWorksheetToolsEquipmentMapping();
					ExcelTemplateFileName = "tools_equipment.xlsm";
				}
				else
				{
					_dataTableToWorksheetMapping = new DataTableToWorksheetMaterialConsumableMapping();
					ExcelTemplateFileName = "materials_consumables.xlsm";
				}
			}
			else
			{
				_dataTableToWorksheetMapping = dataTableToWorksheetMapping;
			}
			// A passed repository handles template loading, title lookup, column hiding and sheet
			// protection.
			_excelRepository = excelRepository ?? new ExcelRepository();
		}

		public string ExcelTemplateFileName { get; set; }

		public DataTable AddOrgIdColumnToDataTable(DataTable rateSheetDataTable)
		{
			// The table is changed in place and also returned. It must not already have an orgId
			// column, because a duplicate column name is rejected by Columns.Add.
			rateSheetDataTable.Columns.Add("orgId", typeof(string));
			foreach (DataRow dataRow in rateSheetDataTable.Rows)
			{
				dataRow["orgId"] = TWUser.Instance.OrgId;
			}
			return rateSheetDataTable;
		}

		public DataTable AddCalculationMethodsToDataTable(DataTable rateSheetDataTable)
		{
			rateSheetDataTable.Columns.Add("calculationMethod", typeof(string));
			foreach (DataRow dataRow in rateSheetDataTable.Rows)
			{
				// Rows without a method id are skipped, so they keep DBNull in the new column.
				if (dataRow.IsNull("billingCalculationMethodsId"))
				{
					continue;
				}
				// Unboxing to int requires the column to hold Int32 values. These texts match the
				// names RefWorksheetToolsEquipment writes to its reference sheet, so Calendar_Date
				// becomes "Calendar (Days)", which is an entry in the validation list.
				switch ((int)dataRow["billingCalculationMethodsId"])
				{
					case (int)BillingCalculationMethod.Calendar_Minutes:
						dataRow["calculationMethod"] = "Calendar (Minutes)";
						break;
					case (int)BillingCalculationMethod.Assignment:
						dataRow["calculationMethod"] = "Assignment";
						break;
					case (int)BillingCalculationMethod.Hourly:
						dataRow["calculationMethod"] = "Hourly Usage";
						break;
					case (int)BillingCalculationMethod.Calendar_Hourly:
						dataRow["calculationMethod"] = "Calendar (Hours)";
						break;
					case (int)BillingCalculationMethod.Calendar_Date:
						dataRow["calculationMethod"] = "Calendar (Days)";
						break;
					default:
						// An id outside the five listed methods leaves the text empty rather than
						// failing.
						dataRow["calculationMethod"] = DBNull.Value;
						break;
				}
			}
			return rateSheetDataTable;
		}

		private DataTable AddCostCodesToDataTable(DataTable rateSheetDataTable, IListItem costCodes = null)
		{
			// Descriptions are looked up only when a cost code list is given and the table has
			// costCodeId. Otherwise every row gets an empty string.
			bool hasCostCodes = costCodes != null && rateSheetDataTable.Columns.Contains("costCodeId");
			rateSheetDataTable.Columns.Add("costCode", typeof(string));
			foreach (DataRow dataRow in rateSheetDataTable.Rows)
			{
				if (hasCostCodes && !dataRow.IsNull("costCodeId"))
				{
					// Field<Guid> requires costCodeId to be a Guid column. The id is compared as
					// quoted text in a DataTable.Select filter.
					string filterExpression = "costCodeId = '" + dataRow.Field<Guid>("costCodeId").ToString() + "'";
					DataRow[] matches = costCodes.DataTable.Select(filterExpression);
					// The description is used only when exactly one row matches and its
					// description is not blank. No match, several matches or a blank description
					// all give an empty string.
					if (matches.Length == 1 && !string.IsNullOrWhiteSpace(matches[0]["description"].ToString()))
					{
						dataRow["costCode"] = matches[0]["description"].ToString();
					}
					else
					{
						dataRow["costCode"] = string.Empty;
					}
				}
				else
				{
					dataRow["costCode"] = string.Empty;
				}
			}
			return rateSheetDataTable;
		}

		public DataSet CreateRatesheetDataSet(DataTable jobCostDataTable, DataTable billingDataTable)
		{
			DataSet dataSet = new DataSet("ratesheetDataSet");
			// A DataTable can belong to only one DataSet, so these tables must not already be in
			// another set. PopulateWorkbook walks them in this order: job cost first, then
			// billing.
			dataSet.Tables.Add(jobCostDataTable);
			dataSet.Tables.Add(billingDataTable);
			return dataSet;
		}

		public void PublishToExcel(string fileName, IListItem costCodes = null)
		{
			// The three added columns must exist before the workbook is filled, because the map
			// writes them. The tables are the controller's own and are changed in place, so
			// publish once per controller instance.
			DataTable jobCostDataTable = AddOrgIdColumnToDataTable(_jobCostData);
			DataTable billingDataTable = AddOrgIdColumnToDataTable(_billingData);
			jobCostDataTable = AddCalculationMethodsToDataTable(jobCostDataTable);
			billingDataTable = AddCalculationMethodsToDataTable(billingDataTable);
			jobCostDataTable = AddCostCodesToDataTable(jobCostDataTable, costCodes);
			billingDataTable = AddCostCodesToDataTable(billingDataTable, costCodes);
			DataSet ratesheetDataset = CreateRatesheetDataSet(jobCostDataTable, billingDataTable);
			// The template is loaded on the calling thread before the worker starts. Everything
			// after that runs on the worker.
			IWorkbook workbook = _excelRepository.GetExcelWorkBook(ExcelTemplateFileName);
			// The method returns as soon as the worker starts, and gives the caller no signal when
			// the file has been written.
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += delegate
			{
				PopulateAndSaveWorkbook(ratesheetDataset, workbook, fileName);
			};
			backgroundWorker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
			{
				// Any exception on the worker, such as a missing template column or the last
				// failed save, is shown only as its message. A save the user cancels raises no
				// error.
				if (e.Error != null)
				{
					MessageBox.Show(e.Error.Message);
				}
			};
			backgroundWorker.RunWorkerAsync();
		}

		public IWorkbook PopulateWorkbook(DataSet ratesheetDataSet, IWorkbook workbook, IReferenceWorksheet referenceWorksheet)
		{
			// Title cells with these texts are left-aligned, and every other title cell is
			// centered.
			List<string> leftAlignedTitles = new List<string> { "Category", "Item Description", "Model", "Model ID" };
			foreach (DataTable table in ratesheetDataSet.Tables)
			{
				// The sheet is found by the table's name, so the template needs one sheet per
				// table name.
				ISheet worksheet = workbook.GetSheet(table.TableName);
				if (string.IsNullOrEmpty(worksheet.SheetName))
				{
					return null;
				}
				int count = table.Rows.Count;
				// A new set of styles is created for each table. Every data style is unlocked, so
				// these cells stay editable after ProtectWorkBook protects the sheet.
				IDataFormat dataFormat = workbook.CreateDataFormat();
				ICellStyle numberStyle = workbook.CreateCellStyle();
				numberStyle.IsLocked = false;
				numberStyle.DataFormat = dataFormat.GetFormat("0.00");
				numberStyle.Alignment = HorizontalAlignment.Right;
				ICellStyle percentStyle = workbook.CreateCellStyle();
				percentStyle.IsLocked = false;
				percentStyle.DataFormat = dataFormat.GetFormat("0.0000%");
				percentStyle.Alignment = HorizontalAlignment.Right;
				ICellStyle defaultStyle = workbook.CreateCellStyle();
				defaultStyle.IsLocked = false;
				// defaultStyle is the fallback style. Branches that need another alignment use a
				// copy of it, so the change does not reach other cells sharing it.
				defaultStyle.DataFormat = dataFormat.GetFormat("####");
				defaultStyle.Alignment = HorizontalAlignment.Right;
				ICellStyle textStyle = workbook.CreateCellStyle();
				textStyle.IsLocked = false;
				textStyle.DataFormat = workbook.CreateDataFormat().GetFormat("text");
				ICellStyle centeredStyle = workbook.CreateCellStyle();
				centeredStyle.CloneStyleFrom(defaultStyle);
				centeredStyle.Alignment = HorizontalAlignment.Center;
				ICellStyle leftAlignedStyle = workbook.CreateCellStyle();
				leftAlignedStyle.CloneStyleFrom(defaultStyle);
				leftAlignedStyle.Alignment = HorizontalAlignment.Left;
				// Row 0 is the template's title row, and data rows go below it.
				IRow titleRow = worksheet.GetRow(0);
				foreach (ICell cell in titleRow.Cells)
				{
					if (leftAlignedTitles.Contains(cell.StringCellValue))
					{
						cell.CellStyle.Alignment = HorizontalAlignment.Left;
					}
					else
					{
						cell.CellStyle.Alignment = HorizontalAlignment.Center;
					}
					cell.CellStyle.VerticalAlignment = VerticalAlignment.Bottom;
				}
				for (int i = 0; i < count; i++)
				{
					DataRow dataRow = table.Rows[i];
					// Table row i goes to sheet row i + 1. For example, the first table row
					// appears in Excel row 2.
					IRow sheetRow = worksheet.CreateRow(i + 1);
					foreach (DataColumn column in table.Columns)
					{
						// Table columns missing from the map, such as costCodeId, are not written.
						DataTableToWorksheetMappingDto mappingByDataColumnName = _dataTableToWorksheetMapping.GetMappingByDataColumnName(column.ColumnName);
						if (mappingByDataColumnName == null)
						{
							continue;
						}
						if (dataRow[column] == null)
						{
							continue;
						}
						// The position comes from matching the mapped title in the template's
						// title row, and -1 means no such title exists.
						int cellColumnPositionFromTitleRowText = _excelRepository.GetCellColumnPositionFromTitleRowText(worksheet, mappingByDataColumnName.WorksheetColumnName);
						if (cellColumnPositionFromTitleRowText > -1)
						{
							// The cell type comes from the map, but the value and style are chosen
							// by the DataTable column's own type.
							ICell sheetCell = sheetRow.CreateCell(cellColumnPositionFromTitleRowText, mappingByDataColumnName.WorksheetCellType);
							sheetCell.CellStyle = defaultStyle;
							switch (Type.GetTypeCode(column.DataType))
							{
								case TypeCode.Boolean:
									// DBNull becomes false, so an empty flag is written as FALSE.
									sheetCell.SetCellValue(dataRow[column] != DBNull.Value && Convert.ToBoolean(dataRow[column]));
									sheetCell.CellStyle = centeredStyle;
									sheetCell.CellStyle.Alignment = HorizontalAlignment.Center;
									break;
								case TypeCode.Byte:
								case TypeCode.Int32:
								case TypeCode.Double:
								case TypeCode.Decimal:
									// A missing number is written as an empty string rather than
									// as 0.
									if (dataRow[column] == DBNull.Value)
									{
										sheetCell.SetCellValue(string.Empty);
									}
									else
									{
										sheetCell.SetCellValue(Convert.ToDouble(dataRow[column]));
									}
									sheetCell.CellStyle = numberStyle;
									break;
								case TypeCode.String:
									// GL account columns get the text format and left alignment
									// whatever their value, and DBNull is written as an empty
									// string.
									if (mappingByDataColumnName.WorksheetColumnName.Equals("GL Charge Account") || mappingByDataColumnName.WorksheetColumnName.Equals("GL Credit Account"))
									{
										sheetCell.CellStyle = textStyle;
										sheetCell.CellStyle.Alignment = HorizontalAlignment.Left;
										sheetCell.SetCellValue((dataRow[column] == DBNull.Value) ? string.Empty : dataRow[column].ToString());
									}
									else if (dataRow[column] == DBNull.Value)
									{
										sheetCell.SetCellValue(string.Empty);
										// An empty value keeps the percent format when the title
										// contains %, so a value typed in later shows as a
										// percentage.
										sheetCell.CellStyle = ((mappingByDataColumnName.WorksheetColumnName.Contains("%")) ? percentStyle : defaultStyle);
									}
									else if (mappingByDataColumnName.WorksheetCellType == CellType.String)
									{
										sheetCell.SetCellValue(dataRow[column].ToString());
										sheetCell.CellStyle = leftAlignedStyle;
										sheetCell.CellStyle.Alignment = HorizontalAlignment.Left;
									}
									else if (mappingByDataColumnName.WorksheetCellType == CellType.Numeric && mappingByDataColumnName.WorksheetColumnName.Contains("%"))
									{
										// A Numeric percent column held as text is stripped to
										// digits and periods, then divided by 100. For example,
										// "12.5%" gives 12.5, which is written as 0.125 and shown
										// as 12.5000%. If the stripped text does not parse, the
										// cell gets the percent style but no value.
										string cellValue = RemoveNonNumeric(dataRow[column].ToString());
										if (ConvertUtility.GetDecimalValue(cellValue, NumberStyles.AllowDecimalPoint, out var value))
										{
											sheetCell.SetCellValue(Convert.ToDouble(cellValue) / 100.0);
										}
										sheetCell.CellStyle = percentStyle;
									}
									else
									{
										sheetCell.SetCellValue(dataRow[column].ToString());
									}
									break;
								// Object columns, such as Guid ids, are written as their ToString
								// text. Type codes not listed here, such as Int64 or DateTime,
								// leave the cell with the default style and no value.
								case TypeCode.Object:
									sheetCell.SetCellValue(dataRow[column].ToString());
									sheetCell.CellStyle = defaultStyle;
									break;
							}
						}
						else if (table.TableName != "billing" && mappingByDataColumnName.WorksheetColumnName != "Model ID")
						{
							// A mapped title missing from the template stops the whole export.
							// Only the billing sheet, and the Model ID title on any sheet, may
							// lack a column.
							throw new Exception("Unable to find template column, " + mappingByDataColumnName.WorksheetColumnName + ".");
						}
					}
				}
				// This runs after the rows are written, because the validation range ends at the
				// sheet's last row.
				CreateCalculationMethodList(worksheet, referenceWorksheet);
				// Asks Excel to recalculate the sheet's formulas when the file is opened.
				worksheet.ForceFormulaRecalculation = true;
			}
			return workbook;
		}

		public void SaveWorkbookToDisk(IWorkbook workbook, string saveWorkbookPath)
		{
			FileStream fileStream = null;
			// The save is tried at most three times. Each IOException before the last, such as the
			// file being open in Excel, asks the user to retry, and Cancel stops without saving.
			// The last IOException is rethrown.
			for (int i = 0; i < 3; i++)
			{
				try
				{
					// FileMode.Create replaces any existing file at this path.
					fileStream = new FileStream(saveWorkbookPath, FileMode.Create, FileAccess.ReadWrite);
					workbook.Write(fileStream);
				}
				catch (IOException)
				{
					if (i == 2)
					{
						throw;
					}
					if (_rateSheetView.OpenRetrySaveDialog() == DialogResult.Cancel)
					{
						break;
					}
					continue;
				}
				finally
				{
					// The stream is closed after every attempt, whether it succeeded or not,
					// before a retry opens the file again.
					fileStream?.Close();
				}
				break;
			}
		}

		public void CreateCalculationMethodList(ISheet worksheet, IReferenceWorksheet referenceWorksheet)
		{
			int cellColumnPositionFromTitleRowText = _excelRepository.GetCellColumnPositionFromTitleRowText(worksheet, "Calculation Method");
			// The range covers zero-based rows 1 to LastRowNum of the Calculation Method column.
			// With ten data rows, that is Excel rows 2 to 11.
			CellRangeAddressList addressList = new CellRangeAddressList(1, worksheet.LastRowNum, cellColumnPositionFromTitleRowText, cellColumnPositionFromTitleRowText);
			IDataValidationHelper dataValidationHelper = worksheet.GetDataValidationHelper();
			// The list reads the reference sheet range, so the reference sheet must be filled
			// before this runs.
			IDataValidationConstraint constraint = dataValidationHelper.CreateFormulaListConstraint(referenceWorksheet.CalculationMethodFormula);
			IDataValidation dataValidation = dataValidationHelper.CreateValidation(constraint, addressList);
			worksheet.AddValidationData(dataValidation);
		}

		private void PopulateAndSaveWorkbook(DataSet ratesheets, IWorkbook workbook, string saveWorkbookPath)
		{
			// The reference sheet is built first, because the validation list that
			// PopulateWorkbook adds points into it.
			if (_rateSheetView.CurrentType == RateSheetType.ToolsEquipment)
			{
				_referenceWorksheet = new RefWorksheetToolsEquipment(workbook, _rateSheetView.RateSheetHeader);
			}
			else
			{
				_referenceWorksheet = new RefWorksheetMaterialsConsumables(workbook);
			}
			_referenceWorksheet.AddCalculationMethods();
			_referenceWorksheet.AddRatesheetId(_rateSheetView.RateSheetHeader.RateSheetId.ToString());
			IWorkbook populatedWorkbook = PopulateWorkbook(ratesheets, workbook, _referenceWorksheet);
			// Protection comes after the rows are written and before saving, so the saved file
			// already has its hidden columns and protected sheets.
			ProtectWorkBook(populatedWorkbook);
			SaveWorkbookToDisk(populatedWorkbook, saveWorkbookPath);
		}

		public string RemoveNonNumeric(string cellValue)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < cellValue.Length; i++)
			{
				char c = cellValue[i];
				// Keeps only digits and periods. For example, "-1,250.00 %" becomes "1250.00", so
				// a minus sign is lost as well.
				if (char.IsDigit(c) | (c == '.'))
				{
					stringBuilder.Append(c);
				}
			}
			return stringBuilder.ToString();
		}

		public void ProtectWorkBook(IWorkbook workbook)
		{
			for (int i = 0; i < workbook.NumberOfSheets; i++)
			{
				ISheet sheet = workbook.GetSheetAt(i);
				// The loop stops at the first sheet named reference, so only the sheets before it
				// get hidden columns and protection.
				if (sheet.SheetName == "reference")
				{
					break;
				}
				// Every Hidden mapping is looked up by title on each sheet. A title the sheet
				// lacks returns -1 and is skipped.
				List<DataTableToWorksheetMappingDto> hiddenMappings = _dataTableToWorksheetMapping.DataTableWorksheetMappings.FindAll((DataTableToWorksheetMappingDto m) => m.Hidden);
				foreach (DataTableToWorksheetMappingDto item in hiddenMappings)
				{
					int cellColumnPositionFromTitleRowText = _excelRepository.GetCellColumnPositionFromTitleRowText(sheet, item.WorksheetColumnName);
					if (cellColumnPositionFromTitleRowText != -1)
					{
						_excelRepository.HideColumnByIndex(cellColumnPositionFromTitleRowText, sheet);
					}
				}
				// Each sheet is protected after its columns are hidden. The data cells
				// PopulateWorkbook created are unlocked and remain editable.
				_excelRepository.ProtectWorksheet(sheet);
			}
		}
	}
}
