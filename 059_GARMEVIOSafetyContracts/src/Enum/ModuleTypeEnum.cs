/*
 * Numbers the modules 0 to 4; Inspection is 0 and is therefore the default value.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum ModuleTypeEnum
    {
        Inspection = 0,
        Account = 1,
        Training = 2,
        JSA = 3,
        Incident = 4,
    }
}
