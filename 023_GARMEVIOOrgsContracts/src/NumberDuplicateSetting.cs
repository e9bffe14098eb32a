/*
 * Chooses whether duplicate numbers are prevented or only warned about.
 */
namespace GARMEVIO.Orgs.Contracts
{
    public enum NumberDuplicateSetting
    {
        Prevent = 0,
        Warn = 1
    }
}
