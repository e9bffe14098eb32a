/*
 * Imports an edited rate sheet workbook back into the job cost and billing grids. ImportRateSheets
 * loads the file through the Excel repository and checks the rate sheet ID stored on the reference
 * sheet. It then converts the first two worksheets into rate sheet view tables, using
 * header-to-column mappings. Each table is merged into the table already bound to the matching
 * grid, with rows matched on the repository's record ID columns instead of a primary key. Cost
 * code names become IDs through an optional cost code list, and calculation method text becomes
 * method IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel.Mappings;
using BillingCalculationMethod = GARMEVIO.Enterprise.Models.Common.E.BillingCalculationMethod;
using RateSheetType = GARMEVIO.Enterprise.Models.Common.E.RateSheetType;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
	public class RateSheetImportExcelController
	{
		private readonly IRateSheetImportExcelView _rateSheetImportExcelView;
		private readonly IDataTableToWorksheetMapping _mappings;
		private readonly IExcelRepository _excelRepository;

		/// <summary>
		/// Without injected mappings, the view's current rate sheet type picks them: tools and
		/// equipment get their own mapping, and every other type gets the materials and consumables
		/// one.
		/// </summary>
		public RateSheetImportExcelController(IRateSheetImportExcelView rateSheetImportExcelView, IDataTableToWorksheetMapping mappings = null, IExcelRepository excelRepository = null)
		{
			_rateSheetImportExcelView = rateSheetImportExcelView;

			if (mappings != null)
			{
				_mappings = mappings;
			}
			else
			{
				if (_rateSheetImportExcelView.CurrentType == RateSheetType.ToolsEquipment)
				{
					_mappings = new DataTableToWorksheetToolsEquipmentMapping();
				}
				else
				{
					_mappings = new DataTableToWorksheetMaterialConsumableMapping();
				}
			}

			_excelRepository = excelRepository ?? new ExcelRepository();
		}

		public bool DoesRequestedImportMatchCurrentRateSheet(IWorkbook workbook)
		{
			var result = false;

			// The ID is read from row 1, column 6 (G2) of the Reference sheet. A missing sheet,
			// row or cell, or no current header, gives false.
			var refSheet = workbook.GetSheet("Reference");
			var headerRow = refSheet?.GetRow(1);
			var cell = headerRow?.GetCell(6);

			if (cell != null)
			{
				if (_rateSheetImportExcelView.RateSheetHeader != null && cell.StringCellValue == _rateSheetImportExcelView.RateSheetHeader.RateSheetId.ToString())
				{
					result = true;
				}
			}

			return result;
		}

		public bool ImportRateSheets(IListItem costCodes = null)
		{
			var workbook = _excelRepository.LoadExcelWorkBook(_rateSheetImportExcelView.ImportExcelPath);

			if (!DoesRequestedImportMatchCurrentRateSheet(workbook))
			{
				MessageBox.Show(
					"The requested import file cannot be loaded because the rate sheet ID from the file does not match the ID of the current rate sheet.",
					"Import Rate Sheet From Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Sheets are taken by position: the first fills the job cost grid and the second the
			// billing grid, each starting from a new, empty view table.
			var jobCostTable = PopulateDataTableFromWorksheet(workbook.GetSheetAt(0), new dsRateSheetView.RateSheetViewDataTable(), costCodes);
			var billingTable = PopulateDataTableFromWorksheet(workbook.GetSheetAt(1), new dsRateSheetView.RateSheetViewDataTable(), costCodes);

			FillUltraGridFromDataTable(jobCostTable, _rateSheetImportExcelView.JobCostGrid);
			FillUltraGridFromDataTable(billingTable, _rateSheetImportExcelView.BillingGrid);

			return true;
		}

		public DataTable PopulateDataTableFromWorksheet(ISheet worksheet, DataTable dataTableToPopulate, IListItem costCodes = null)
		{
			var rowIterator = worksheet.GetRowEnumerator();

			// Skips the header row.
			rowIterator.MoveNext();

			int updatedInExcelFlagIndex = _excelRepository.GetCellColumnPositionFromTitleRowText(worksheet, "Updated In Excel");
			// Guid.Empty as text marks a cost code name with no match.
			// MergeDataTablesWithoutPrimaryKey recognises the same text and keeps the existing
			// cost code.
			string unmatchedFlag = Guid.Empty.ToString();

			while (rowIterator.MoveNext())
			{
				// A non-IRow entry ends this sheet's import, keeping the rows already added.
				if (!(rowIterator.Current is IRow dataRow)) return dataTableToPopulate;

				// The flag cell is only printed when the row has enough cells; shorter rows are
				// still imported.
				if (updatedInExcelFlagIndex < dataRow.Cells.Count)
					Debug.Print($@"Cell # {updatedInExcelFlagIndex} : {dataRow.Cells[updatedInExcelFlagIndex].CellType}");
				var row = dataTableToPopulate.NewRow();

				foreach (var cell in dataRow.Cells)
				{
					// Each cell is mapped by the header text of its column; cells whose header has
					// no mapping are skipped.
					var titleName = _excelRepository.GetTitleRowCellTextFromColumnIndex(worksheet, cell.ColumnIndex);
					var mapping = _mappings.GetMappingByWorksheetColumnName(titleName);

					if (mapping == null)
						continue;

					// With a cost code list, the cell text is rewritten before conversion: a
					// uniquely matched name becomes its ID, an empty cell stays empty, and any
					// other name becomes the unmatched flag. The conversion below therefore reads
					// an ID instead of a name.
					if (costCodes != null && mapping.DataTableColumnName == "costCode")
					{
						var guid = PopulateCostCodeIdFromExactNameMatch(row, cell.ToString(), costCodes);
						if (guid != null)
						{
							cell.SetCellValue(guid.Value.ToString());
						}
						else if (string.IsNullOrEmpty(cell.ToString()))
						{
							cell.SetCellValue(string.Empty);
						}
						else
						{
							cell.SetCellValue(unmatchedFlag);
						}
					}

					// The cost code mapping is redirected to the costCodeId column, so the name
					// itself is not stored.
					var column = row.Table.Columns[mapping.DataTableColumnName];
					if (mapping.DataTableColumnName == "costCode")
					{
						column = row.Table.Columns["costCodeId"];
					}
					if (column != null)
					{
						var dataType = Type.GetTypeCode(column.DataType);
						if (column.ColumnName == "billingCalculationMethodsId")
						{
							// Derives the ID from calculationMethod if an earlier cell has already
							// filled it; this cell's own value can then overwrite it.
							PopulateCalculationMethodId(row);
						}

						try
						{
							// A cell whose type does not fit the column's type leaves the column
							// unchanged, for example a text cell in a Boolean column. Blank cells
							// become DBNull where allowed, otherwise false, 0 or an empty string.
							switch (dataType)
							{
								case TypeCode.Boolean:
									if (cell.CellType.Equals(CellType.Boolean))
									{
										row[column] = cell.BooleanCellValue;
									}
									else if (cell.CellType.Equals(CellType.Blank))
									{
										row[column] = column.AllowDBNull ? (object)DBNull.Value : false;
									}
									break;

								case TypeCode.Byte:
								case TypeCode.Int32:
								case TypeCode.Decimal:
									// For a formula cell, NumericCellValue is the cached result.
									if (cell.CellType.Equals(CellType.Numeric) || cell.CellType.Equals(CellType.Formula))
									{
										row[column] = cell.NumericCellValue;
									}
									else if (cell.CellType.Equals(CellType.Blank))
									{
										row[column] = column.AllowDBNull ? (object)DBNull.Value : 0;
									}
									break;

								case TypeCode.Object:
									if (cell.CellType.Equals(CellType.String))
									{
										// Only text that GuidValidator accepts is stored; any
										// other text leaves the column unset.
										if (GuidValidator.IsGuid(cell.StringCellValue))
										{
											row[column] = new Guid(cell.StringCellValue);
										}
									}
									break;

								case TypeCode.String:
									switch (cell.CellType)
									{
										case CellType.String:
											//modify for percent column
											if (mapping.WorksheetColumnName.Contains("%"))
											{
												// Only text like "0.5" or "1" (digits with an optional
												// dot) is read as a fraction: 0.5 becomes 50; any other
												// text becomes 0.
												if (System.Text.RegularExpressions.Regex.IsMatch(cell.StringCellValue, "^[0-9]*\\.?[0-9]+$"))
												{
													row[column] = Convert.ToDouble(cell.StringCellValue, CultureInfo.InvariantCulture) * 100;
												}
												else
													row[column] = 0.0;
											}
											else
												row[column] = cell.StringCellValue;
											break;
										case CellType.Numeric:
										case CellType.Formula:
											//modify for percent column
											if (mapping.WorksheetColumnName.Contains("%"))
											{
												// A number in a percent column is a fraction: 0.125
												// becomes the text "12.5000 %".
												row[column] = $"{cell.NumericCellValue * 100:0.0000} %";
											}
											else
												row[column] = cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
											break;

										case CellType.Blank:
											row[column] = column.AllowDBNull ? (object)DBNull.Value : String.Empty;
											break;
									}
									break;
							}

						}
						catch (Exception e)
						{
							// The failing cell is logged and the exception rethrown, so one bad
							// cell stops the whole import.
							Debug.WriteLine($"{e.Message}:: {cell} , {cell.GetType()}");
							throw;
						}
					}
					else
					{
						Debug.WriteLine("Unable to find column in mapping: " + mapping.DataTableColumnName);
					}
				}

				// Runs again once all cells are read, so the method ID follows the
				// calculationMethod text whenever both columns exist.
				PopulateCalculationMethodId(row);

				dataTableToPopulate.Rows.Add(row);
			}

			return dataTableToPopulate;
		}

		public UltraGrid FillUltraGridFromDataTable(DataTable dataTable, UltraGrid grid)
		{
			// Imported rows are not bound directly but merged into the table the grid already
			// shows. If the grid's source is not a DataTable, the grid is only rebound.
			var currentSource = grid.DataSource as DataTable;
			if (currentSource != null)
			{
				MergeDataTablesWithoutPrimaryKey(dataTable, currentSource);
			}

			grid.DataBind();

			return grid;
		}

		public DataTable MergeDataTablesWithoutPrimaryKey(DataTable sourceDataTable, DataTable targetDataTable)
		{
			var columnNames = _excelRepository.RecordIdColumns;

			// Only source rows with a base cost or a calculation method ID are merged. When
			// neither column exists the filter is empty and every row is taken.
			string filter = CreateRateSheetLineFilterExpression(sourceDataTable);

			string unmatchedFlag = Guid.Empty.ToString();
			var sourceRows = sourceDataTable.Select(filter);

			foreach (var sourceRow in sourceRows)
			{
				// Rows with an incomplete key get an empty filter and are skipped. A key that
				// matches several target rows updates each of them.
				var filterExpression = CreateDataRowFilterExpression(sourceRow, columnNames);
				if (string.IsNullOrEmpty(filterExpression)) continue;

				var dataRows = targetDataTable.Select(filterExpression);
				foreach (var dataRow in dataRows)
				{
					// Every target column is read from the source row by name, so a target column
					// missing from the source table makes the indexer throw.
					foreach (DataColumn column in dataRow.Table.Columns)
					{
						string columnName = column.ColumnName;
						if (columnName == "costCodeId")
						{
							if (sourceRow == null || dataRow[columnName] == sourceRow[columnName]) continue;

							var isMissingFromUpdate = string.IsNullOrEmpty(dataRow[columnName].ToString());
							var updateCostCodeId = sourceRow[columnName].ToString();
							var updateIsMissing = string.IsNullOrEmpty(updateCostCodeId);
							var updateNotFlaggedAsUnmatched = (!updateIsMissing && updateCostCodeId != unmatchedFlag);
							// The existing cost code is kept whenever the update carries the
							// unmatched flag.
							var updateOverWrite = (isMissingFromUpdate && updateCostCodeId != unmatchedFlag) || updateIsMissing || updateNotFlaggedAsUnmatched;

							// In every other case the update wins, even an empty one. For example,
							// target X with an empty source ends up empty, while an empty target
							// with the unmatched flag stays empty.
							if (updateOverWrite)
							{
								dataRow[columnName] = sourceRow[columnName];
							}

						}
						else
						{
							if (sourceRow != null && dataRow[columnName] != sourceRow[columnName])
							{
								dataRow[columnName] = sourceRow[columnName];
							}
						}
					}
				}
			}

			return targetDataTable;
		}

		/// <summary>
		/// Produces for example "baseCost IS NOT NULL OR billingCalculationMethodsId IS NOT NULL",
		/// only the part whose column exists, or an empty string.
		/// </summary>
		private string CreateRateSheetLineFilterExpression(DataTable table)
		{
			var s = new StringBuilder();

			if (table.Columns.IndexOf("baseCost") > -1)
			{
				s.Append("baseCost IS NOT NULL");
			}

			if (table.Columns.IndexOf("billingCalculationMethodsId") > -1)
			{
				if (s.Length > 0)
				{
					s.Append(" OR billingCalculationMethodsId IS NOT NULL");
				}
				else
				{
					s.Append("billingCalculationMethodsId IS NOT NULL");
				}
			}

			return s.ToString();
		}

		/// <summary>
		/// Builds a Select filter of "name = value" parts joined by AND. A missing column or a
		/// DBNull value leaves fewer parts than columnNames.Count, and the empty result means the
		/// row is matched to nothing. Object and text values are quoted, and text has its single
		/// quotes doubled.
		/// </summary>
		public string CreateDataRowFilterExpression(DataRow dataRow, List<string> columnNames)
		{
			var lst = new List<string>();
			foreach (var name in columnNames)
			{
				var myColumn = dataRow.Table.Columns[name];

				if (myColumn != null)
				{
					switch (Type.GetTypeCode(myColumn.DataType))
					{
						case TypeCode.Boolean:
							// boolean type; don't add to where clause if value was empty in sheet
							if (!(dataRow[myColumn].Equals(DBNull.Value)))
							{
								lst.Add(name + " = " + dataRow[name]);
							}
							break;

						case TypeCode.DBNull:
							lst.Add(name + " IS NULL");
							break;

						case TypeCode.Byte:
						case TypeCode.Int16:
						case TypeCode.Int32:
						case TypeCode.Int64:
						case TypeCode.Double:
						case TypeCode.Decimal:
							if (!(dataRow[name].Equals(DBNull.Value)))
							{
								lst.Add(name + " = " + dataRow[name]);
							}
							break;

						case TypeCode.Object:
							if (!(dataRow[name].Equals(DBNull.Value)))
							{
								lst.Add(name + " = '" + dataRow[name] + "'");
							}
							break;

						case TypeCode.Char:
						case TypeCode.DateTime:
						case TypeCode.String:
							if (!(dataRow[myColumn].Equals(DBNull.Value)))
							{
								lst.Add(name + " = '" + dataRow[name].ToString().Replace("'", "''") + "'");
							}
							break;
					}
				}
			}
			if (lst.Count == columnNames.Count)
			{
				string expression = string.Join(" AND ", lst.ToArray());
				return expression;
			}
			return string.Empty;
		}

		public void PopulateCalculationMethodId(DataRow dataRow)
		{
			// Both columns are required; otherwise the row is left as it is.
			if (!dataRow.Table.Columns.Contains("calculationMethod") || !dataRow.Table.Columns.Contains("billingCalculationMethodsId")) return;

			// Maps the exact display text to its enum value. For example, "Hourly Usage" sets
			// Hourly, while any other text, including an empty cell, clears the ID to DBNull.
			switch (dataRow["calculationMethod"].ToString())
			{
				case "Calendar (Minutes)":
					dataRow["billingCalculationMethodsId"] = (int)BillingCalculationMethod.Calendar_Minutes;
					break;
				case "Assignment":
					dataRow["billingCalculationMethodsId"] = (int)BillingCalculationMethod.Assignment;
					break;
				case "Hourly Usage":
					dataRow["billingCalculationMethodsId"] = (int)BillingCalculationMethod.Hourly;
					break;
				case "Calendar (Hours)":
					dataRow["billingCalculationMethodsId"] = (int)BillingCalculationMethod.Calendar_Hourly;
					break;
				case "Calendar (Days)":
					dataRow["billingCalculationMethodsId"] = (int)BillingCalculationMethod.Calendar_Date;
					break;
				default:
					dataRow["billingCalculationMethodsId"] = DBNull.Value;
					break;
			}
		}

		public Guid? PopulateCostCodeIdFromExactNameMatch(DataRow dataRow, String costCodeDescription, IListItem costCodes)
		{
			// Returns null without touching the row when the name is empty, the row has no
			// costCodeId column, or the list is empty or lacks the description or costCodeId
			// column.
			if (costCodeDescription == string.Empty) return null;
			if (!dataRow.Table.Columns.Contains("costCodeId")) return null;
			if (!(costCodes.DataTable.Rows.Count > 0 && costCodes.DataTable.Columns.Contains("description")) ||
			    !costCodes.DataTable.Columns.Contains("costCodeId")) return null;

			// Only cost codes without a cost center are searched. The ID is used only when exactly
			// one row matches and its ID is not blank, so a duplicated name counts as unmatched.
			var filter = "description = '" + costCodeDescription.Replace("'", "''") + "' AND costCenterId IS NULL ";
			DataRow[] rows = costCodes.DataTable.Select(filter);
			if (rows.Length == 1 && !string.IsNullOrWhiteSpace(rows[0]["costCodeId"].ToString()))
			{
				// The ID is written to the row here as well as returned.
				dataRow["costCodeId"] = rows[0]["costCodeId"];
				return new Guid(rows[0]["costCodeId"].ToString());
			}

			return null;

		}


	}
}
