/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Cmic
{
    public interface ICmicExportDestinationsWorker
    {
        void Run();
    }
}
