namespace GARMEVIO.Billing.Contracts
{
    using System.Collections.Generic;

    /// <summary>
    /// Result of an Excel rate sheet import, split into job cost and billing rows.
    /// </summary>
    public class RateSheetExcelImportResult
    {
        /// <summary>
        /// Holds the failure text; the flags below tell which failure occurred.
        /// </summary>
        public string ErrorMessage { get; set; }
        public List<ExcelImportRateSheetViewDto> JobCost { get; set; }
        public List<ExcelImportRateSheetViewDto> Billing { get; set; }
        
        /// <summary>
        /// Indicates the ratesheetid column value does not match the rate sheet we are uploading
        /// (a rate sheet id is stored in the export so we can validate this on upload)
        /// </summary>
        public bool RateSheetIdMismatch {get;set;}

        /// <summary>
        /// Indicates Excel loading workbook failed
        /// </summary>
        public bool LoadWorkbookFailed {get;set;}
    }
}
