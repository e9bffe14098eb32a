using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Proxy for report data; some calls return a DataSet or DataTable, and the Begin calls return
    /// a Guid for a job started on the server.
    /// </summary>
    public class ReportingServiceRemote : ApiClientBase, IReportingService
    {
        public ReportingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ReportingService";
        }

        /// <summary>
        /// The six arguments go out under fixed keys in this order, and the same set is sent by the
        /// first BeginGetReportData overload.
        /// </summary>
        public DataSet GetReportData(Principal principal, ReportType view, List<ViewParameter> parameters, List<InClauseViewParameter> inClauses, List<ViewParameter> sortOption, Dictionary<string, object> keyValueParameters)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "view", view);
            AppendContent(contents, "parameters", parameters);
            AppendContent(contents, "inClauses", inClauses);
            AppendContent(contents, "sortOption", sortOption);
            AppendContent(contents, "keyValueParameters", keyValueParameters);
            var minRelease = "GetReportData";
            // SendRequestReturnDataSet is used instead of the generic SendRequest, so the reply is
            // read as a DataSet.
            return SendRequestReturnDataSet(minRelease, contents);
        }

        public Guid BeginGetReportData(Principal principal, ReportType view, List<ViewParameter> parameters, List<InClauseViewParameter> inClauses, List<ViewParameter> sortOption, Dictionary<string, object> keyValueParameters)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "view", view);
            AppendContent(contents, "parameters", parameters);
            AppendContent(contents, "inClauses", inClauses);
            AppendContent(contents, "sortOption", sortOption);
            AppendContent(contents, "keyValueParameters", keyValueParameters);
            // The operation name is "GetReportDataJob", not the method's own name, so renaming
            // this string would point the call at another server operation.
            var minRelease = "GetReportDataJob";
            // The Guid returned identifies the started job, not the report data itself.
            return SendRequest<Guid>(minRelease, contents);
        }

        public Guid BeginGetReportData(ReportingCriteria criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            var minRelease = "BeginGetReportData";
            return SendRequest<Guid>(minRelease, contents);
        }

        /// <summary>
        /// Sends the criteria and the values list under separate keys and starts the job through
        /// its own operation name.
        /// </summary>
        public Guid BeginGetReportDataWithValues(ReportingCriteria criteria, List<string> values)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            AppendContent(contents, "values", values);
            var minRelease = "BeginGetReportDataWithValues";
            return SendRequest<Guid>(minRelease, contents);
        }

        /// <summary>
        /// Identifies the org by a string id, while GetReportHeaderInfoDto uses a principal and
        /// returns a typed DTO instead of a DataTable.
        /// </summary>
        public DataTable GetReportHeaderInfo(string orgId, Guid currentStockpoint)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "currentStockpoint", currentStockpoint);
            var minRelease = "GetReportHeaderInfo";
            return SendRequestReturnDataTable(minRelease, contents);
        }

        public ReportHeaderDto GetReportHeaderInfoDto(Principal p, Guid currentStockpoint)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "currentStockpoint", currentStockpoint);
            var minRelease = "GetReportHeaderInfoDto";
            return SendRequest<ReportHeaderDto>(minRelease, contents);
        }

        /// <summary>
        /// The three flags go under their own keys; the "useWorkSateParm" spelling is part of the
        /// key and must stay as the server expects it.
        /// </summary>
        public ReportDefinitionDto GetReportDefinitionById(Guid reportId, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "reportId", reportId);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var minRelease = "GetReportDefinitionById";
            return SendRequest<ReportDefinitionDto>(minRelease, contents);
        }

        public List<ReportXRefDto> GetAvailableReports(string context, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "context", context);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var minRelease = "GetAvailableReports";
            return SendRequest<List<ReportXRefDto>>(minRelease, contents);
        }

        /// <summary>
        /// Sends only the three flags, so every call with the same flags asks for the same groups.
        /// </summary>
        public List<ReportGroupDto> GetReportGroups(bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var minRelease = "GetReportGroups";
            return SendRequest<List<ReportGroupDto>>(minRelease, contents);
        }

        /// <summary>
        /// GetReportsByGroup sends a ReportGroupType under "group", while GetReportsByGroupId sends
        /// a Guid under "groupId".
        /// </summary>
        public List<ReportDefinitionDto> GetReportsByGroup(ReportGroupType group, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "group", group);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var minRelease = "GetReportsByGroup";
            return SendRequest<List<ReportDefinitionDto>>(minRelease, contents);
        }

        public List<ReportDefinitionDto> GetReportsByGroupId(Guid groupId, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "groupId", groupId);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var minRelease = "GetReportsByGroupId";
            return SendRequest<List<ReportDefinitionDto>>(minRelease, contents);
        }

        /// <summary>
        /// Like the other Begin calls, this returns a Guid for the job instead of a result.
        /// </summary>
        public Guid BeginRunRemoteReport(Principal principal, RemoteReportParameters remoteReportParameters)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "remoteReportParameters", remoteReportParameters);
            var minRelease = "BeginRunRemoteReport";
            return SendRequest<Guid>(minRelease, contents);
        }
    }
}
