/*
 * Provides NPOI workbook helpers for rate sheet Excel files: fetching a template from the billing
 * service, loading a saved .xlsx file, finding columns by their header text in row 0, and hiding
 * or protecting sheets. RecordIdColumns lists the columns the import controller uses to match
 * imported rows to existing ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using GARMEVIO.Billing.Contracts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;


namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
	public class ExcelRepository : IExcelRepository
	{
		public ExcelRepository()
		{
			RecordIdColumns = new List<string>() { "masterId", "entryType", "relatedRow" };
		}

		public List<string> RecordIdColumns { get; set; }

		public IWorkbook GetExcelWorkBook(string templateName)
		{
			IWorkbook workbook;

			var billingService = Ioc.Resolve<IBillingService>();
			// The template bytes are requested for one fixed template version and read as an .xlsx
			// (XSSF) workbook.
			var bytes = billingService.GetExcelWorkbook(templateName, RateSheetTemplateVersion.Version20190516);
			var stream = new MemoryStream(bytes);
			workbook = new XSSFWorkbook(stream);

			return workbook;
		}

		public IWorkbook LoadExcelWorkBook(string filePath)
		{
			{
				IWorkbook workbook;
				// FileShare.ReadWrite lets the file open even when another process already has it
				// open for writing.
				using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					workbook = new XSSFWorkbook(fs);
					return workbook;
				}
			}
		}

		public int GetCellColumnPositionFromTitleRowText(ISheet worksheet, string titleRowText)
		{
			var index = -1;

			var headerRow = worksheet.GetRow(0);
			// Only string cells count. If a title appears more than once, the last matching cell
			// in the row wins, and -1 means no match was found.
			foreach (var cell in headerRow.Cells)
			{
				if (cell.CellType == CellType.String && string.Equals(cell.StringCellValue, titleRowText,
					StringComparison.CurrentCultureIgnoreCase))
				{
					index = cell.ColumnIndex;
				}
			}

			return index;
		}

		public string GetTitleRowCellTextFromColumnIndex(ISheet worksheet, int cellColumnPosition)
		{
			var headerRow = worksheet.GetRow(0);
			var cell = headerRow.GetCell(cellColumnPosition);
			if (cell != null && cell.CellType == CellType.String)
			{
				return cell.StringCellValue;
			}
			return null;
		}

		public void HideColumnByIndex(int columnIndex, ISheet worksheet)
		{
			worksheet.SetColumnHidden(columnIndex, true);
		}

        public void ProtectWorksheet(ISheet worksheet)
        {
            // The cast requires an XSSF sheet; an HSSF sheet throws InvalidCastException here.
            var xssfWorkSheet = (XSSFSheet)worksheet;

            xssfWorkSheet.LockFormatCells(true);
            xssfWorkSheet.LockFormatColumns(true);
            xssfWorkSheet.LockInsertColumns(true);
            xssfWorkSheet.LockInsertRows(true);
            xssfWorkSheet.LockDeleteColumns(true);
            xssfWorkSheet.LockDeleteRows(true);
            // Only the sheet named jobcost is marked active; every other sheet passed in is marked
            // inactive.
            if (xssfWorkSheet.SheetName == "jobcost")
            {
                xssfWorkSheet.SetActive(true);
            }
            else
            {
                xssfWorkSheet.SetActive(false);
            }
            xssfWorkSheet.ProtectSheet("<SHEET_PROTECTION_PASSWORD>");
        }

    }
}
