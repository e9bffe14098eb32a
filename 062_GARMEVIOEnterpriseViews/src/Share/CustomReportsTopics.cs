namespace GARMEVIO.Enterprise.Views.Share
{
    /// <summary>
    /// Topic names for custom report events shared between screens.
    /// </summary>
    public static class CustomReportsTopics
    {
        public const string CustomReportSavedEvent = "CustomReportSaved";
        public const string CustomReportResultsEvent = "CustomReportResults";
        public const string CustomReportNewEvent = "CustomReportNew";
        public const string CustomReportEditEvent = "CustomReportEdit";
        public const string CustomReportFeedbackEvent = "CustomReportFeedback";
        public const string CustomReportExportEvent = "CustomReportExport";
    }
}
