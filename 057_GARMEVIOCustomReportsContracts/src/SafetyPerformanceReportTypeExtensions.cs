/*
 * Gives a SafetyPerformanceReportType value its display text from a DescriptionAttribute.
 */
using System.ComponentModel;

namespace GARMEVIO.CustomReports.Contracts {
    public static class SafetyPerformanceReportTypeExtensions
    {
        public static string ToDescriptionString(this SafetyPerformanceReportType val)
        {
            // Finds the enum field named by val.ToString() and reads its DescriptionAttribute
            // without inheritance: a member marked Description("X") gives X, an unmarked one gives
            // empty.
            DescriptionAttribute[] descriptionAttribute = (DescriptionAttribute[])val.GetType().GetField(val.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return descriptionAttribute.Length > 0 ? descriptionAttribute[0].Description : string.Empty;
        }
    }
}
