/*
 * Defines two enums: report kinds, each tagged through a Description attribute with a key string
 * that differs from its numeric value, and the output formats a result can take.
 */
using System.ComponentModel;

namespace GARMEVIO.CustomReports.Contracts
{
    public enum SafetyPerformanceReportType
    {
        /// <summary>
        /// Numbering starts at 0 and the members after it count up implicitly to 6.
        /// </summary>
        [Description("2")]
        SafetyObservationReport = 0,
        /// <summary>
        /// key=4
        /// </summary>
        [Description("4")]
        InspectorActivityReport,

        /// <summary>
        /// key=4
        /// </summary>
        [Description("4")]
        TrainingEventsReport,

        [Description("10")]
        ResponsiblePartyDetail,

        [Description("11")]
        CorrectiveActionTracking,

        [Description("16")]
        InspectionDetailReport,

        [Description("22")]
        InspectionActivityReport,
    }

    /// <summary>
    /// Stored as a byte, with values 0 through 3 in declaration order.
    /// </summary>
    public enum SerializationType : byte
    {
        DataSet,
        Json,
        Pdf,
        Excel,
    }
}
