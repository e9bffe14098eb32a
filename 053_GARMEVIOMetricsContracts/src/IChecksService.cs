/*
 * Two parameterless entry points, one named for a daily run and one for a per-minute run.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public interface IChecksService
    {
        void RunPerDay();

        void RunPerMinute();
    }
}
