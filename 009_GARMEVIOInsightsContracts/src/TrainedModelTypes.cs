/*
 * Model kinds, one per exported prediction operation, with Unknown as the zero default.
 */
namespace GARMEVIO.Insights.Contracts
{
    public enum TrainedModelTypes
    {
        Unknown = 0,
        PredictLoss = 1,
        PredictService = 2,
        GetTransferRecommendations =3
    }
}
