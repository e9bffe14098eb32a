/*
 * Normalized operating systems produced by Install.OS. Unknown is 0 and is the fallback.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public enum OS
    {
        Unknown,
        XP,
        Server2003,
        Vista,
        Windows7,
        Windows8,
        Windows10
    }
}
