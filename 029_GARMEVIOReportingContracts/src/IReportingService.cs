using System;
using GARMEVIO.Library.Export;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Reporting.Contracts
{
    [TWExport]
    public interface IReportingService
    {
        /// <summary>
        /// Executes Report Query via Dynamic SQL
        /// </summary>
        [TWExport]
        DataSet GetReportData(Principal principal, ReportType view, List<ViewParameter> parameters, List<InClauseViewParameter> inClauses, List<ViewParameter> sortOption, Dictionary<string,object> keyValueParameters);

        /// <summary>
        /// Executes Report Query via Dynamic SQL 
        /// </summary>
        [TWExport("GetReportDataJob")]
        Guid BeginGetReportData(Principal principal, ReportType view, List<ViewParameter> parameters, List<InClauseViewParameter> inClauses, List<ViewParameter> sortOption, Dictionary<string, object> keyValueParameters);

        /// <summary>
        /// Executes Report Query via Dymanic SQL
        /// </summary>
        [TWExport]
        Guid BeginGetReportData(ReportingCriteria criteria);

        /// <summary>
        /// Executes Report Query Dynamic SQL using a criteria object and a list of values
        /// </summary>
        [TWExport]
        Guid BeginGetReportDataWithValues(ReportingCriteria criteria, List<string> values);

        /// <summary>
        /// Get report header information for passed in Organization Id
        /// </summary>
        /// <param name="orgId">Organization Id</param>
        /// <param name="currentStockpoint">Guid</param>
        /// <returns>DataTable</returns>
        [TWExport]
        DataTable GetReportHeaderInfo(string orgId, Guid currentStockpoint);

        /// <summary>
        /// Get report header information for passed in principal
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="currentStockpoint">Guid</param>
        /// <returns>ReportHeaderDto</returns>
        [TWExport]
        ReportHeaderDto GetReportHeaderInfoDto(Principal p, Guid currentStockpoint);

        /// <summary>
        /// Gets a report definition by id
        /// </summary>
        /// <param name="reportId"></param>
        /// <returns>ReportDefinitionDto</returns>
        [TWExport]
        ReportDefinitionDto GetReportDefinitionById(Guid reportId, bool useListParameters = false, bool useWorkSateParm = false, bool useMultiSelectLists = false);

        /// <summary>
        /// Get available reports for a specific x-ref property value.  Ex. Context: Tool Status
        /// </summary>
        [TWExport]
        List<ReportXRefDto> GetAvailableReports(string context, bool useListParameters = false, bool useWorkSateParm = false, bool useMultiSelectLists = false);

        [TWExport]
        List<ReportGroupDto> GetReportGroups(bool useListParameters = false, bool useWorkSateParm = false, bool useMultiSelectLists = false);

        [TWExport]
        List<ReportDefinitionDto> GetReportsByGroup(ReportGroupType group, bool useListParameters = false, bool useWorkSateParm = false, bool useMultiSelectLists = false);

        [TWExport]
        List<ReportDefinitionDto> GetReportsByGroupId(Guid groupId, bool useListParameters = false, bool useWorkSateParm = false, bool useMultiSelectLists = false);

        [TWExport]
        Guid BeginRunRemoteReport(Principal principal, RemoteReportParameters remoteReportParameters);
    }
}
