/*
 * Builds a prediction service bound to a given storage service.
 */
using GARMEVIO.Library.Storage;

namespace GARMEVIO.Insights.Contracts
{
    public interface IPredictionServiceFactory
    {
        IPredictionService Create(IStorageService storageService);
    }
}
