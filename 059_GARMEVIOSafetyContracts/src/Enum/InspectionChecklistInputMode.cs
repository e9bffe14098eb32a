/*
 * Lists the checklist input modes with implicit values, so Checkmark is 0 and is also the default.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum InspectionChecklistInputMode
    {
        Checkmark,
        Numeric,
    }
}
