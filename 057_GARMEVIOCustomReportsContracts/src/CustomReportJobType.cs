/*
 * Output kinds for a report job; ExcelGrouped is 0 and each later member counts up by one.
 */
namespace GARMEVIO.CustomReports.Contracts {
    public enum CustomReportJobType {
        ExcelGrouped = 0,
        ExcelUnGrouped,
        Html,
        Dataset,
        DatasetNoSettings,
        Json,
        Pdf,
        Csv,
    }
}
