/*
 * Immutable pair of a report group (or section) name and the report option whose checked state
 * decides whether that group's footer forces a page break.
 */
namespace GARMEVIO.Enterprise.Views.Reporting.ReportGroups
{
    internal struct ReportPageBreakInfo
    {
        #region Private Fields
        private readonly string _reportGroupName; //or section name
        private readonly string _reportOptionName; //specific to page break options
        #endregion

        #region Properties
        internal string ReportGroupName
        {
            get { return _reportGroupName; }
        }

        internal string ReportOptionName
        {
            get { return _reportOptionName; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Both values are stored exactly as given, and null is not checked here.
        /// </summary>
        internal ReportPageBreakInfo(string reportGroupName, string reportOptionName)
        {
            _reportGroupName = reportGroupName;
            _reportOptionName = reportOptionName;
        }
        #endregion
    }
}
