using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Jobs.Client;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Proxy for the remote custom reports service: each method packs its arguments into a request
    /// under the parameter's own name and sends it under a function name, so both strings must
    /// match what the service expects.
    /// </summary>
    public class CustomReportsServiceRemote : ApiClientBase, ICustomReportsService
    {
        public CustomReportsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // The service name is set in the constructor so every request this proxy sends is
            // routed to the custom reports service.
            ServiceName = "CustomReportsService";
        }


        public List<ReportTemplateDto> GetReportTemplates(Principal p)
        {
            var contents = GetContents();
            // The argument key "p" must match the parameter name the service reads; renaming the
            // C# parameter without changing this string would break the call.
            AppendContent(contents, "p", p);
            var functionName = "GetReportTemplates";
            var response = SendRequest<List<ReportTemplateDto>>(functionName, contents);
            return response;
        }


        public List<CustomReportViewDto> ListCustomReports(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "ListCustomReports";
            var response = SendRequest<List<CustomReportViewDto>>(functionName, contents);
            return response;
        }


        public CustomReportViewDto GetCustomReport(Principal p, Guid reportId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "reportId", reportId);
            var functionName = "GetCustomReport";
            var response = SendRequest<CustomReportViewDto>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Sends no response type, so the caller gets no result back, only whatever the base class
        /// does on failure.
        /// </summary>
        public void Delete(Principal p, Guid reportId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "reportId", reportId);
            var functionName = "Delete";
            SendRequest(functionName, contents);
        }


        /// <summary>
        ///     Get custom report based on report id, returns custom report without principal
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="reportId"></param>
        /// <returns></returns>
        [Obsolete]
        public CustomReportDto GetCustomReportDto(string orgId, Guid reportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "reportId", reportId);
            var functionName = "GetCustomReportDto";
            var response = SendRequest<CustomReportDto>(functionName, contents);
            return response;
        }


        public List<CustomReportViewDto> GetAllCustomReports(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetAllCustomReports";
            var response = SendRequest<List<CustomReportViewDto>>(functionName, contents);
            return response;
        }


        public void Save(Principal p, CustomReportDto report)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            var functionName = "Save";
            SendRequest(functionName, contents);
        }


        /// <summary>
        ///     Save a report to the database and generate the report HTML
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns>A dataset containing the resulting html</returns>
        [Obsolete]
        public DataSet SaveAndRun(Principal p, CustomReportDto report, int? page, int? pageSize)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            var functionName = "SaveAndRun";
            // The answer is read as a DataSet rather than through the generic SendRequest, since
            // the result is a dataset containing the HTML.
            var response = SendRequestReturnDataSet(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Generate the report HTML without saving the report to the database
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="isPreview"></param>
        /// <param name="maxResults"></param>
        /// <returns>A dataset containing the resulting html</returns>
        [Obsolete]
        public DataSet Run(Principal p, CustomReportDto report, int? page, int? pageSize, bool isPreview,
            int? maxResults)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "isPreview", isPreview);
            AppendContent(contents, "maxResults", maxResults);
            var functionName = "Run";
            var response = SendRequestReturnDataSet(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Save a report to the database and generate the report HTML as a background task
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        [Obsolete]
        public Guid SaveAndBeginRun(Principal p, CustomReportDto report, int? page, int? pageSize)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            var functionName = "SaveAndBeginRun";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Starts a run in the background and returns its Guid; unlike SaveAndBeginRun, this
        /// overload sends the function name "BeginRun".
        /// </summary>
        public Guid BeginRun(Principal p, CustomReportDto report, int? page, int? pageSize)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            var functionName = "BeginRun";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Save a report to the database and generate the report HTML
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="settings">Contains paging, expected output, etc</param>
        /// <returns>A dataset containing the resulting html</returns>
        [Obsolete]
        public DataSet SaveAndRun(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            var functionName = "SaveAndRun";
            var response = SendRequestReturnDataSet(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Generate the report HTML without saving the report to the database
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="settings">Contains paging, expected output, etc</param>
        /// <returns>A dataset containing the resulting html</returns>
        [Obsolete]
        public DataSet Run(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            var functionName = "Run";
            var response = SendRequestReturnDataSet(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Save a report to the database and generate the report HTML as a background task
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="settings">Contains paging, expected output, etc</param>
        [Obsolete]
        public Guid SaveAndBeginRun(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            var functionName = "SaveAndBeginRun";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        public Guid BeginRun(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            // The function name is "SettingsBeginRun", not "BeginRun", so the service can tell
            // this overload apart from the paging one; keep the two names distinct.
            var functionName = "SettingsBeginRun";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Save a report to the database and generate the report HTML as a background task. used by the excel demon
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="settings">Contains paging, expected output, etc</param>
        public Guid BeginRunExportExcel(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            var functionName = "BeginRunExportExcel";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Same function name as the obsolete overload below; only the presence of the "p" key
        /// separates the two.
        /// </summary>
        public bool IsUserIdColumn(Principal p, string columnName)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "columnName", columnName);
            var functionName = "IsUserIdColumn";
            var response = SendRequest<bool>(functionName, contents);
            return response;
        }


        [Obsolete]
        public bool IsUserIdColumn(string columnName)
        {
            var contents = GetContents();
            AppendContent(contents, "columnName", columnName);
            var functionName = "IsUserIdColumn";
            var response = SendRequest<bool>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Run an ad-hoc query without saving it to the database
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="inlineStyle"></param>
        /// <returns></returns>
        public HtmlAndRowCountInfo RunAndReturnHtmlAndRowCount(Principal p, CustomReportDto report, int? page,
            int? pageSize, CultureInfo culture, bool inlineStyle, bool isPreview)
        {
            // The culture is sent with the request, so the service can format the HTML for the
            // caller's culture rather than its own.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            AppendContent(contents, "culture", culture);
            AppendContent(contents, "inlineStyle", inlineStyle);
            AppendContent(contents, "isPreview", isPreview);
            var functionName = "RunAndReturnHtmlAndRowCount";
            var response = SendRequest<HtmlAndRowCountInfo>(functionName, contents);
            return response;
        }


        /// <summary>
        /// This method is called from the Adhoc report page.  We do not save the report as we want
        /// to keep the integrity of the data.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <returns></returns>
        public Guid BeginRunAndReturnHtmlAndRowCount(Principal p, CustomReportDto report, CultureInfo culture,
            bool inlineStyle, bool isPreview, bool putIntoMessageCenter)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "culture", culture);
            AppendContent(contents, "inlineStyle", inlineStyle);
            AppendContent(contents, "isPreview", isPreview);
            AppendContent(contents, "putIntoMessageCenter", putIntoMessageCenter);
            var functionName = "BeginRunAndReturnHtmlAndRowCount";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Save the results of a report to a central storage directory
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="reportId"></param>
        /// <param name="html"></param>
        /// <returns></returns>
        [Obsolete]
        public Uri SaveReportToFile(string orgId, Guid reportId, string html)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "reportId", reportId);
            AppendContent(contents, "html", html);
            var functionName = "SaveReportToFile";
            var response = SendRequest<Uri>(functionName, contents);
            return response;
        }


        [Obsolete]
        public Uri GetLinkToPdfFile(Principal p, string body, string reportName)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "body", body);
            AppendContent(contents, "reportName", reportName);
            var functionName = "GetLinkToPdfFile";
            var response = SendRequest<Uri>(functionName, contents);
            return response;
        }


        [Obsolete]
        public Dictionary<string, int> GetCustomReportsRunHistory(DateTime startDate, DateTime endDate,
            bool scheduledReports)
        {
            var contents = GetContents();
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            AppendContent(contents, "scheduledReports", scheduledReports);
            var functionName = "GetCustomReportsRunHistory";
            var response = SendRequest<Dictionary<string, int>>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Returns all the reports.
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public List<CustomReportDetailDto> GetAllReports(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetAllReports";
            var response = SendRequest<List<CustomReportDetailDto>>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Returns all the report data based on the Id
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <param name="isPreview"></param>
        /// <param name="isCustomReport"></param>
        /// <returns></returns>
        public DataTable GetSelectedReportData(Principal p, CustomReportDto report, bool isPreview, bool isCustomReport)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "isPreview", isPreview);
            AppendContent(contents, "isCustomReport", isCustomReport);
            var functionName = "GetSelectedReportData";
            var response = SendRequestReturnDataTable(functionName, contents);
            return response;
        }


        [Obsolete]
        public Action<IJob> CreateReportJob(CustomReportJobDataFile jobDataFile)
        {
            var contents = GetContents();
            AppendContent(contents, "jobDataFile", jobDataFile);
            var functionName = "CreateReportJob";
            // Asks the service for an Action delegate as the response type; whatever comes back is
            // what SendRequest produces for that type.
            var response = SendRequest<Action<IJob>>(functionName, contents);
            return response;
        }


        [Obsolete]
        public CustomReportJobRun GetCustomReportJobRun(CustomReportJobDataFile jobDataFile)
        {
            var contents = GetContents();
            AppendContent(contents, "jobDataFile", jobDataFile);
            var functionName = "GetCustomReportJobRun";
            var response = SendRequest<CustomReportJobRun>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Return true if the filtering formula is valid.
        /// </summary>
        /// <param name="filters">A list of filtering columns</param>
        /// <param name="expression">Formula that would need the column names</param>
        /// <returns></returns>
        public bool ValidateFormula(List<string> filters, string expression)
        {
            // Unlike most calls, no principal is sent, so the check depends only on the column
            // list and the expression.
            var contents = GetContents();
            AppendContent(contents, "filters", filters);
            AppendContent(contents, "expression", expression);
            var functionName = "ValidateFormula";
            var response = SendRequest<bool>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Get link to a CSV file based on the custom report
        /// </summary>
        /// <param name="p"></param>
        /// <param name="report"></param>
        /// <returns></returns>
        [Obsolete]
        public Uri getLinkToCsvFile(Principal p, CustomReportDto report)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            // The function name keeps the lowercase first letter of the method; the service must
            // be given the same spelling.
            var functionName = "getLinkToCsvFile";
            var response = SendRequest<Uri>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Starts a background refresh with the given report and settings and returns a Guid for
        /// it.
        /// </summary>
        public Guid CustomDashboardElementServiceRefresh(Principal p, CustomReportDto report, ExecutionSettings settings)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "report", report);
            AppendContent(contents, "settings", settings);
            var functionName = "CustomDashboardElementServiceRefresh";
            var response = SendRequest<Guid>(functionName, contents);
            return response;
        }
    }
}
