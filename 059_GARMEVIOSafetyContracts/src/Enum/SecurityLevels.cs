/*
 * Security levels use explicit values with gaps: 0, 4, 7 and 8 have no member.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum SecurityLevels
    {
        Single = 1,
        ReportsOnly = 2,
        PrecipAlert = 3,
        Account = 5,
        MasterAccount = 6,
        SafetyReportsAdmin = 9,
    }
}
