/*
 * Numbers the inspection category types; no member has the value 2, and default 0 is neither
 * member.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum InspectionCategoryTypes
    {
        Construction = 1,
        GeneralIndustry = 3,
    }
}
