/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Sage300
{
    public interface ISage300ExportDestinationsWorker
    {
        void Run();
    }
}
