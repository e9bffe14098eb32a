/*
 * Output formats for scheduled reports, used by ScheduledReportDto.Format; Html is 0.
 */
namespace GARMEVIO.CustomReports.Contracts {
    public enum Format {
        Html = 0,
        Pdf,
        Csv
    }
}
