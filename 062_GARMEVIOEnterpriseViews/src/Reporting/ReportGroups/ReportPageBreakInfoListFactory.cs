/*
 * Supplies one shared, lazily built table that maps report group names to the page-break option
 * names read by ReportGroupsUtility.UpdateGroups when a report is displayed. Group names are
 * matched case-insensitively there. The twEntityIdTo and AssignedTo groups share the
 * AssignmentPageBreak option, so one checked option sets page breaks after either group.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Views.Reporting.ReportGroups
{
    internal class ReportPageBreakInfoListFactory
    {
        #region PageBreakInfoListInstance
        private const string CostCenterGroupName = "CostCenter";
        private const string CostCenterPageBreakOptionName = "CostCenterPageBreak";
        private const string ToolsAssignmentGroupName = "Assignment";
        private const string ToolsPageBreakOptionName = "ToolsPageBreak";
        private const string TwEntityIdToGroupName = "twEntityIdTo";
        private const string AssignmentPageBreakOptionName = "AssignmentPageBreak";
        private const string AssignedToGroupName = "AssignedTo";
        private static List<ReportPageBreakInfo> _reportPageBreakInfoList;
        internal static List<ReportPageBreakInfo> ReportPageBreakInfoListInstance
        {
            get
            {
                // The list is built on the first read. Every later read returns that same mutable
                // instance, so any change a caller makes to it stays for all later readers.
                if (_reportPageBreakInfoList == null)
                {
                    _reportPageBreakInfoList = new List<ReportPageBreakInfo>
                    {
                        new ReportPageBreakInfo(CostCenterGroupName, CostCenterPageBreakOptionName),
                        new ReportPageBreakInfo(ToolsAssignmentGroupName, ToolsPageBreakOptionName),
                        new ReportPageBreakInfo(TwEntityIdToGroupName, AssignmentPageBreakOptionName),
                        new ReportPageBreakInfo(AssignedToGroupName, AssignmentPageBreakOptionName)
                    };
                }
                return _reportPageBreakInfoList;
            }
        }
        #endregion

        #region Private Constructors
        /// <summary>
        /// The private constructor blocks instantiation, so the list is only reached through the
        /// static property.
        /// </summary>
        private ReportPageBreakInfoListFactory()
        { }
        #endregion
    }
}
