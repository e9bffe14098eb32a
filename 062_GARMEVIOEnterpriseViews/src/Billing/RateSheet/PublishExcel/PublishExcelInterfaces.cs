/*
 * Two NPOI-based contracts for rate sheet workbooks. A repository opens workbooks from a template
 * name or a file, and finds, hides and protects columns by their title row. A reference worksheet
 * is created, then filled with calculation methods and a rate sheet ID.
 */
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.PublishExcel
{
    public interface IExcelRepository
    {
        List<string> RecordIdColumns { get; set; }

        IWorkbook GetExcelWorkBook(string templateName);

        IWorkbook LoadExcelWorkBook(string fileName);

        /// <summary>
        /// Turns a title row's cell text into a column index; the next method does the reverse.
        /// </summary>
        int GetCellColumnPositionFromTitleRowText(ISheet worksheet, string titleRowText);

        string GetTitleRowCellTextFromColumnIndex(ISheet worksheet, int cellColumnPosition);

        void HideColumnByIndex(int columnIndex, ISheet worksheet);

        void ProtectWorksheet(ISheet worksheet);
    }

    public interface IReferenceWorksheet
    {
        string CalculationMethodFormula { get; }

        void Create();

        void AddCalculationMethods();

        void AddRatesheetId(string ratesheetId);
    }
}
