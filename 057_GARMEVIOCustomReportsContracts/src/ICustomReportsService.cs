/*
 * Contract of the custom reports service: listing templates and reports, saving, deleting, running
 * reports and rendering their output. Running comes in a synchronous form that returns data and a
 * Begin form that returns a Guid. Each form has a paging overload and an ExecutionSettings
 * overload, and SaveAndRun and SaveAndBeginRun pair a save with a run. CreateReportJob and
 * GetCustomReportJobRun rebuild a job from a CustomReportJobDataFile. Most members take the
 * caller's Principal, a few take an orgId, and the rest take neither.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GARMEVIO.Jobs.Client;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    [TWExport]
    [TWRequireFlags("ShowCustomReports")]
    public interface ICustomReportsService {
        [TWExport()]
        List<ReportTemplateDto> GetReportTemplates(Principal p);
        [TWExport()]
        List<CustomReportViewDto> ListCustomReports(Principal p);
        [TWExport()]
        CustomReportViewDto GetCustomReport(Principal p, Guid reportId);
        [TWExport(null, true, true, false, false, false, null, new string[] { "DeleteCustomReports" })]
        void Delete(Principal p, Guid reportId);
        CustomReportDto GetCustomReportDto(string orgId, Guid reportId);
        [TWExport()]
        List<CustomReportViewDto> GetAllCustomReports(Principal p); 
        [TWExport()]
        void Save(Principal p, CustomReportDto report);
        /// <summary>
        /// page and pageSize default to null. The ExecutionSettings overloads below carry the
        /// preview and row-limit choices instead.
        /// </summary>
        DataSet SaveAndRun(Principal p, CustomReportDto report, int? page = null, int? pageSize = null);
        /// <summary>
        /// The only run overload that takes isPreview and maxResults directly; these mirror
        /// ExecutionSettings.IsPreview and MaxRows.
        /// </summary>
        DataSet Run(Principal p, CustomReportDto report, int? page = null, int? pageSize = null, bool isPreview = false, int? maxResults = null);
        Guid SaveAndBeginRun(Principal p, CustomReportDto report, int? page = null, int? pageSize = null);
        /// <summary>
        /// Begin overloads return a Guid rather than a DataSet, so results are not handed back by
        /// this call.
        /// </summary>
        [TWExport()]
        Guid BeginRun(Principal p, CustomReportDto report, int? page = null, int? pageSize = null);
        DataSet SaveAndRun(Principal p, CustomReportDto report, ExecutionSettings settings);
        DataSet Run(Principal p, CustomReportDto report, ExecutionSettings settings);
        Guid SaveAndBeginRun(Principal p, CustomReportDto report, ExecutionSettings settings);
        /// <summary>
        /// Exported under the explicit name SettingsBeginRun, which keeps it apart from the paged
        /// BeginRun overload that shares its method name.
        /// </summary>
        [TWExport("SettingsBeginRun")]
        Guid BeginRun(Principal p, CustomReportDto report, ExecutionSettings settings);
        [TWExport()]
        Guid BeginRunExportExcel(Principal p, CustomReportDto report, ExecutionSettings settings);
        [TWExport()]
        bool IsUserIdColumn(Principal p, string columnName);
        bool IsUserIdColumn(string columnName);
        [TWExport()]
        HtmlAndRowCountInfo RunAndReturnHtmlAndRowCount(Principal p, CustomReportDto report, int? page = null, int? pageSize = null, CultureInfo culture = null, bool inlineStyle = false, bool isPreview = false);
        /// <summary>
        /// Unlike the synchronous form it has no page parameters, and it adds putIntoMessageCenter.
        /// CustomReportJobData carries that flag beside Culture, InlineStyle and IsPreview.
        /// </summary>
        [TWExport()]
        Guid BeginRunAndReturnHtmlAndRowCount(Principal p, CustomReportDto report, CultureInfo culture = null, bool inlineStyle = false, bool isPreview = false, bool putIntoMessageCenter = false);
        Uri SaveReportToFile(string orgId, Guid reportId, string html);
        Uri GetLinkToPdfFile(Principal p, string body, string reportName);
        Dictionary<string, int> GetCustomReportsRunHistory(DateTime startDate, DateTime endDate, bool scheduledReports = false);
        [TWExport()]
        List<CustomReportDetailDto> GetAllReports(Principal p);
        [TWExport()]
        DataTable GetSelectedReportData(Principal p, CustomReportDto report, bool isPreview = false, bool isCustomReport = true);
        /// <summary>
        /// Both take the same CustomReportJobDataFile. CreateReportJob gives the action a job runs,
        /// and GetCustomReportJobRun gives the run object whose cancel flag lets a duplicate run be
        /// stopped.
        /// </summary>
        Action<IJob> CreateReportJob(CustomReportJobDataFile jobDataFile);
        CustomReportJobRun GetCustomReportJobRun(CustomReportJobDataFile jobDataFile);
        [TWExport()]
        bool ValidateFormula(List<string> filters, string expression);
        /// <summary>
        /// Its lowercase name differs from the other members, and callers must use it as written.
        /// </summary>
        Uri getLinkToCsvFile(Principal p, CustomReportDto report);
        [TWExport()]
        Guid CustomDashboardElementServiceRefresh(Principal p, CustomReportDto report, ExecutionSettings settings);
    }
}
