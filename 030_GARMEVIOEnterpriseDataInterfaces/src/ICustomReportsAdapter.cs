/*
 * Lists, loads, saves and runs custom reports. Run and SaveAndRun return a DataSet directly.
 * BeginRun and SaveAndBeginRun return a Guid instead. Every run form takes ExecutionSettings
 * alongside the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Enterprise.Models.CustomReports;
using ReportTemplate = GARMEVIO.Enterprise.Models.CustomReports.ReportTemplate;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface ICustomReportsAdapter
    {
        List<ReportTemplate> ListReportTemplates();
        List<CustomReport> ListReports();
        List<ReportFolderDto> GetAllFolderByUser();
        CustomReport GetReport(Guid reportId);
        void Save(CustomReport report);
        DataSet SaveAndRun(CustomReport report, ExecutionSettings settings);
        DataSet Run(CustomReport report, ExecutionSettings settings);
        Guid SaveAndBeginRun(CustomReport report, ExecutionSettings settings);
        Guid BeginRun(CustomReport report, ExecutionSettings settings);
        bool IsUserIdColumn(string columnName);
    }
}
