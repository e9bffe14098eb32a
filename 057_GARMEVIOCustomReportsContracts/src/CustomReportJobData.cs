/*
 * Carries the inputs of one custom report job, and CustomReportJobRun wraps it to expose each
 * value read-only while adding a cancel flag. CustomReportJobDataFile holds only a file name,
 * which ICustomReportsService turns into a job or a job run.
 */
using System.Globalization;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    public class CustomReportJobData {
        public CustomReportJobType JobType { get; set; }
        public Principal Principal { get; set; }
        public CustomReportDto CustomReport { get; set; }
        public ExecutionSettings ExecutionSettings { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        public CultureInfo Culture { get; set; }
        public bool InlineStyle { get; set; }
        public bool IsPreview { get; set; }
        public bool PutIntoMessageCenter { get; set; }
    }

    public class CustomReportJobDataFile {
        public string FileName { get; set; }
    }
}
