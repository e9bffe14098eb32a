/*
 * Builds a training service bound to a given storage service.
 */
using GARMEVIO.Library.Storage;

namespace GARMEVIO.Insights.Contracts
{
    public interface IModelTrainingServiceFactory
    {
        IModelTrainingService Create(IStorageService storageService);
    }
}
