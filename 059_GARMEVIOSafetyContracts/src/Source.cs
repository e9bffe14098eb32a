/*
 * Names each user source with a byte value and a Description text equal to the member name. Each
 * mobile member sits ten above the member with the same base name, for example Inspections 1 and
 * InspectionsMobile 11, and LicenseSources reuses these numbers but has no Training member.
 */
using System.ComponentModel;

namespace GARMEVIO.Safety.Contracts
{
    /// <summary>
    /// The byte base type limits values to the range 0 to 255.
    /// </summary>
    public enum Source : byte
    {
        [Description("Administration")]
        Administration = 0,

        [Description("Inspections")]
        Inspections = 1,

        [Description("Training")]
        Training = 3,

        [Description("JSA")]
        JSA = 4,

        [Description("Observations")]
        Observations = 5,

        [Description("Incidents")]
        Incidents = 6,

        [Description("Scan")]
        Scan = 7,

        [Description("Forms")]
        Forms = 9,

        [Description("InspectionsMobile")]
        InspectionsMobile = 11,

        [Description("TrainingMobile")]
        TrainingMobile = 13,

        [Description("JSAMobile")]
        JSAMobile = 14,

        [Description("ObservationsMobile")]
        ObservationsMobile = 15,

        [Description("IncidentsMobile")]
        IncidentsMobile = 16,

        [Description("ScanMobile")]
        ScanMobile = 17,

        [Description("FormsMobile")]
        FormsMobile = 19,
    }
}
