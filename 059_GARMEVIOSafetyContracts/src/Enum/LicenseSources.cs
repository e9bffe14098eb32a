/*
 * Numbers license sources with the same values as the matching Source members. Each mobile member
 * that has a desktop counterpart here sits ten above it: JSA is 4 and JSAMobile is 14.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum LicenseSources
    {
        Administration = 0,
        Inspections = 1,
        JSA = 4,
        Observations = 5,
        Incidents = 6,
        Scan = 7,
        Forms = 9,
        InspectionsMobile = 11,
        TrainingMobile = 13,
        JSAMobile = 14,
        ObservationsMobile = 15,
        IncidentsMobile = 16,
        ScanMobile = 17,
        FormsMobile = 19,
    }
}
