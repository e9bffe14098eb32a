/*
 * Internal contract for showing a report. It sets up the spec from an options control, loads data,
 * displays the report with progress updates and exports a cleaned DataSet, and it has a settable
 * Cancel flag.
 */
using System.Data;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.Reporting.ReportOptions;


namespace GARMEVIO.Enterprise.Views.Reporting.ReportDisplayers
{
    interface IReportDisplayer
    {
		bool Cancel { get; set; }

		void DisplayReport(ProgressUpdates progressUpdates);

        void InitializeSpec(ctrReportOptionsBase ctrl, bool buildCriteriaList);

        void LoadReportData(ReportParametersInfo reportParamsInfo, bool online);

        DataSet GetCleanExportData();
    }
}
