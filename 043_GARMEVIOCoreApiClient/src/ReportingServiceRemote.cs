/*
 * Remote client for reporting that fetches report data, report header information and report
 * definitions. Each method builds a contents object, appends named arguments and sends one command
 * through ApiClientBase. Three return paths are used: SendRequestReturnDataSet for GetReportData,
 * SendRequestReturnDataTable for GetReportHeaderInfo, and the generic SendRequest for typed DTOs
 * and Guids. The Begin methods return a Guid, so the caller gets an identifier back rather than
 * rows. Several definition lookups share the same three boolean switches, which are appended
 * exactly as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReportingServiceRemote : ApiClientBase, IReportingService
    {
        public ReportingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set in the constructor, so ServiceName already holds this value on the base class
            // before any request method runs.
            ServiceName = "ReportingService";
        }

        /// <summary>
        /// The six arguments are appended under keys equal to their parameter names. Any of them
        /// may be null, because nothing is checked before the request is sent.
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
            var commandName = "GetReportData";
            // Uses the DataSet helper rather than SendRequest<T>, so the result comes back as a
            // System.Data DataSet and not as a DTO.
            return SendRequestReturnDataSet(commandName, contents);
        }

        /// <summary>
        /// Takes exactly the same six arguments as GetReportData. Its command is
        /// "GetReportDataJob", not the method name, and it returns only a Guid.
        /// </summary>
        public Guid BeginGetReportData(Principal principal, ReportType view, List<ViewParameter> parameters, List<InClauseViewParameter> inClauses, List<ViewParameter> sortOption, Dictionary<string, object> keyValueParameters)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "view", view);
            AppendContent(contents, "parameters", parameters);
            AppendContent(contents, "inClauses", inClauses);
            AppendContent(contents, "sortOption", sortOption);
            AppendContent(contents, "keyValueParameters", keyValueParameters);
            var commandName = "GetReportDataJob";
            return SendRequest<Guid>(commandName, contents);
        }

        /// <summary>
        /// This overload packs all report inputs into a single ReportingCriteria, appended as
        /// "criteria", and sends the "BeginGetReportData" command.
        /// </summary>
        public Guid BeginGetReportData(ReportingCriteria criteria)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            var commandName = "BeginGetReportData";
            return SendRequest<Guid>(commandName, contents);
        }

        /// <summary>
        /// Same as the criteria overload, plus a "values" string list, sent under its own command
        /// name.
        /// </summary>
        public Guid BeginGetReportDataWithValues(ReportingCriteria criteria, List<string> values)
        {
            var contents = GetContents();
            AppendContent(contents, "criteria", criteria);
            AppendContent(contents, "values", values);
            var commandName = "BeginGetReportDataWithValues";
            return SendRequest<Guid>(commandName, contents);
        }

        /// <summary>
        /// Identifies the organisation by a raw orgId string instead of a Principal, and returns
        /// the result through the DataTable helper. GetReportHeaderInfoDto below sends the
        /// principal and returns a ReportHeaderDto instead.
        /// </summary>
        public DataTable GetReportHeaderInfo(string orgId, Guid currentStockpoint)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "currentStockpoint", currentStockpoint);
            var commandName = "GetReportHeaderInfo";
            return SendRequestReturnDataTable(commandName, contents);
        }

        public ReportHeaderDto GetReportHeaderInfoDto(Principal p, Guid currentStockpoint)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "currentStockpoint", currentStockpoint);
            var commandName = "GetReportHeaderInfoDto";
            return SendRequest<ReportHeaderDto>(commandName, contents);
        }

        /// <summary>
        /// The three flags are sent under their own keys, keeping the spelling "useWorkSateParm".
        /// The same three flags are also sent by GetAvailableReports, GetReportGroups,
        /// GetReportsByGroup and GetReportsByGroupId.
        /// </summary>
        public ReportDefinitionDto GetReportDefinitionById(Guid reportId, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "reportId", reportId);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var commandName = "GetReportDefinitionById";
            return SendRequest<ReportDefinitionDto>(commandName, contents);
        }

        public List<ReportXRefDto> GetAvailableReports(string context, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "context", context);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var commandName = "GetAvailableReports";
            return SendRequest<List<ReportXRefDto>>(commandName, contents);
        }

        public List<ReportGroupDto> GetReportGroups(bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var commandName = "GetReportGroups";
            return SendRequest<List<ReportGroupDto>>(commandName, contents);
        }

        /// <summary>
        /// Selects the group by a ReportGroupType value under the key "group". GetReportsByGroupId
        /// below selects by Guid under "groupId".
        /// </summary>
        public List<ReportDefinitionDto> GetReportsByGroup(ReportGroupType group, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "group", group);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var commandName = "GetReportsByGroup";
            return SendRequest<List<ReportDefinitionDto>>(commandName, contents);
        }

        public List<ReportDefinitionDto> GetReportsByGroupId(Guid groupId, bool useListParameters, bool useWorkSateParm, bool useMultiSelectLists)
        {
            var contents = GetContents();
            AppendContent(contents, "groupId", groupId);
            AppendContent(contents, "useListParameters", useListParameters);
            AppendContent(contents, "useWorkSateParm", useWorkSateParm);
            AppendContent(contents, "useMultiSelectLists", useMultiSelectLists);
            var commandName = "GetReportsByGroupId";
            return SendRequest<List<ReportDefinitionDto>>(commandName, contents);
        }

        /// <summary>
        /// Returns the Guid from "BeginRunRemoteReport". Like the other Begin methods, this call
        /// returns no report content.
        /// </summary>
        public Guid BeginRunRemoteReport(Principal principal, RemoteReportParameters remoteReportParameters)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "remoteReportParameters", remoteReportParameters);
            var commandName = "BeginRunRemoteReport";
            return SendRequest<Guid>(commandName, contents);
        }
    }
}
