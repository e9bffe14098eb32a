/*
 * Contract for training a loss prediction model and returning its serialized bytes and metrics.
 */
namespace GARMEVIO.Insights.Contracts
{
    public interface IModelTrainingService
    {
        TrainingResult TrainPredictLossModel(TrainPredictLossModelRequest request);
    }
}
