/*
 * Contract for prediction operations: per-item service and loss predictions and transfer
 * recommendations, each taking a Principal, plus a bulk loss prediction taking an orgId string
 * instead.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Insights.Contracts
{
    [TWExport()]
    public interface IPredictionService
    {
        [TWExport()]
        PredictServiceResult PredictService(Principal p, PredictServiceRequest predictServiceRequest);

        [TWExport()]
        PredictLossResult PredictLoss(Principal p, PredictLossRequest predictLossRequest);

        [TWExport()]
        TransferRecommendationsResult GetTransferRecommendations(Principal p,
            TransferRecommendationsRequest transferRecommendationsRequest);

        /// <summary>
        /// Unlike the other three members this one carries no TWExport attribute; each returned
        /// result has an ItemId of the same Guid type as the request's ItemId.
        /// </summary>
        List<BulkPredictLossResult> BulkPredictLoss(string orgId, List<PredictLossRequest> requests);
    }
}
