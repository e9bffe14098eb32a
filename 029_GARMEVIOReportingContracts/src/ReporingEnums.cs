/*
 * Enums for the role a report parameter plays, the control used to show it, and the formats a
 * report can be output in. No member has an explicit value, so each is numbered from zero in
 * declared order, and inserting a member renumbers every member after it.
 */
namespace GARMEVIO.Reporting.Contracts
{
	public enum ReportParameterType
	{
		DesignerRequired,
		Criteria,
		ReportOption,
		SwitchReport,
		NonUser,
		SortOption,
		GroupOption,
		All
	}

	public enum ReportDisplayControl
	{
		AgeSelector,
		ReportDatePlusOneDayPicker,
		rptCheckBox,
		rptComboBox,
		rptDateTimePicker,
		rptListBox,
		rptNonUserInfo,
		rptRadioSelector,
		rptTextBox,
		rptSearchList,
        rptMultiSelectListSearch
    }

    public enum ReportOutputFormat
    {
		HTML,
		HTMLPaged,
		HTMLDrillDown,
		PDF,
		PDFEmbedFonts,
		Text,
		RTF,
		Excel,
		TIFF,
		PDFPrintUtil,
		PDFProtected,
		RTFLabels,
		TextSinglePage,
		Metafile,
		OpenXml,
		Export
	} 
}
