/*
 * Extends RateSheetViewDto with a single ImportChanged flag; RateSheetExcelImportResult holds
 * lists of these.
 */
namespace GARMEVIO.Billing.Contracts
{
    public class ExcelImportRateSheetViewDto : RateSheetViewDto
    {
        public bool ImportChanged { get; set; }
    }
}
