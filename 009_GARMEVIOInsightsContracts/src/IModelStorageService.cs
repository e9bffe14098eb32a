/*
 * Contract for storing trained models and reading them back, either as a stream by blob URL or as
 * a record by name.
 */
using System.IO;

namespace GARMEVIO.Insights.Contracts
{
    public interface IModelStorageService
    {
        void SaveModel(SaveTrainedModelRequest request);
        Stream GetModelStream(string blobUrl);
        TrainedModelDto GetModelByName(string name);
    }
}
