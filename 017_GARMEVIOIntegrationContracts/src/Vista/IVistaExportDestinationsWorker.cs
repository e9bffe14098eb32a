/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Vista
{
    public interface IVistaExportDestinationsWorker
    {
        void Run();
    }
}
