/*
 * Forwards custom report calls to the reports adapter, which is resolved once in the constructor.
 * It lists templates, reports and folders, fetches and saves a report, and runs a report either
 * directly for data or through a Begin call that returns a Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;

using GARMEVIO.CustomReports.Contracts;

using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Business.CustomReports
{
	public class CustomReportsService
	{
		private ICustomReportsAdapter _reportsAdapter = null;

		public CustomReportsService()
		{
			_reportsAdapter = Ioc.Resolve<ICustomReportsAdapter>();
		}

		public List<Models.CustomReports.ReportTemplate> GetReportTemplates()
		{
			return _reportsAdapter.ListReportTemplates();
		}

		public List<Models.CustomReports.CustomReport> ListReports()
		{
			return _reportsAdapter.ListReports();
		}

		public List<ReportFolderDto> GetAllFolderByUser()
		{
			return _reportsAdapter.GetAllFolderByUser();
		}

		public Models.CustomReports.CustomReport GetReport(Guid reportId)
		{
			return _reportsAdapter.GetReport(reportId);
		}

		public void SaveReport(Models.CustomReports.CustomReport report)
		{
			_reportsAdapter.Save(report);
		}

		public DataSet PreviewReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			// Preview and RunReport both call the adapter's Run with the same arguments, so they
			// return the same data.
			return _reportsAdapter.Run(report, settings);
		}

		public Guid BeginPreviewReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			return _reportsAdapter.BeginRun(report, settings);
		}

		public DataSet SaveAndRunReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			// Saves and runs in one adapter call; the Begin form further down returns a Guid
			// instead of the data.
			return _reportsAdapter.SaveAndRun(report, settings);
		}

		public DataSet RunReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			return _reportsAdapter.Run(report, settings);
		}

		public Guid SaveAndBeginRunReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			return _reportsAdapter.SaveAndBeginRun(report, settings);
		}

		public Guid BeginRunReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			// BeginPreviewReport, BeginRunReport and BeginGetFullReport all forward to BeginRun
			// unchanged, so only the settings decide what each run produces.
			return _reportsAdapter.BeginRun(report, settings);
		}

		public Guid BeginGetFullReport(Models.CustomReports.CustomReport report, ExecutionSettings settings)
		{
			return _reportsAdapter.BeginRun(report, settings);
		}

		public bool IsUserIdColumn(string columnName)
		{
			// Whether a column holds user ids is decided entirely by the adapter.
			return _reportsAdapter.IsUserIdColumn(columnName);
		}

	}
}
