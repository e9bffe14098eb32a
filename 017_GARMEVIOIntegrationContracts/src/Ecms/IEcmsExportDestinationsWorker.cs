/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Ecms
{
    public interface IEcmsExportDestinationsWorker
    {
        void Run();
    }
}
