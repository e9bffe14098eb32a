/*
 * Looks up report metadata, including reports per context, groups, parameters, sorts, alternates
 * and header info, and starts report runs. The three data methods return a Guid rather than rows.
 * GetReportJobId also takes an org id, a view, positional parameter and sort lists, and a named
 * parameter dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.Reporting;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IReportingAdapter
    {
        List<ReportXRef> GetAvailableReports(string context);
        Reportable GetReportById(Guid reportId);
        List<ReportAlternate> GetReportAlternatesById(Guid reportId);
        List<ReportGroup> GetReportGroups();
        List<Reportable> GetReportsByGroup(ReportGroupType group);
        List<Reportable> GetReportsByGroupId(Guid groupId);
        List<ReportParameter> GetParameters(Guid reportId);
        List<ReportSort> GetSortsReportId(Guid reportId);
        DataView GetReportHeaderInfo(Guid currentStockpoint);
        Guid GetReportData(ReportingCriteria reportingCriteria);
        /// <summary>
        /// Adds a string array of values beside the same criteria object that GetReportData takes.
        /// </summary>
        Guid GetReportDataWithValues(ReportingCriteria reportingCriteria, string[] values);
        Guid GetReportJobId(string orgId, View view, List<object> parameters, List<object> sortOption, Dictionary<string, object> keyValueParameters);
    }
}
