/*
 * Single Run entry point, with no arguments and no result.
 */
namespace GARMEVIO.Integration.Contracts.Spectrum
{
    public interface ISpectrumExportDestinationsWorker
    {
        void Run();
    }
}
