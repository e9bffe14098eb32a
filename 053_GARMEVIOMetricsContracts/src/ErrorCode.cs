/*
 * Explicit numeric codes that are not in ascending order: VeryLowPriority is -100 and
 * SevereErrorPresentedToUser is 200.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public enum ErrorCode
    {
        None = 0,
        VeryLowPriority = -100,
        SevereErrorPresentedToUser = 200,
        PresentedToUser = 99,
        Unexpected = 98,
    }
}
