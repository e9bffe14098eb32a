/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Intacct
{
    public interface IIntacctExportDestinationsWorker
    {
        void Run();
    }
}
