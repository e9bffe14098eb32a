/*
 * Proxy for the prediction service, forwarding service, loss and transfer-recommendation requests
 * over the shared ApiClientBase request path. The three current calls follow the same order: take
 * a new contents collection, append the principal as "p", append the request object under its
 * parameter name, then send to the endpoint named after the method. The keys are plain strings, so
 * renaming a parameter here leaves the request unchanged, while changing a key changes what the
 * remote side receives.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Insights.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class PredictionServiceRemote : ApiClientBase, IPredictionService
    {
        public PredictionServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PredictionService";
        }

        public PredictServiceResult PredictService(Principal p, PredictServiceRequest predictServiceRequest)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "predictServiceRequest", predictServiceRequest);
            const string endpointName = "PredictService";
            var result = SendRequest<PredictServiceResult>(endpointName, contents, true);
            return result;
        }

        public PredictLossResult PredictLoss(Principal p, PredictLossRequest predictLossRequest)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "predictLossRequest", predictLossRequest);
            const string endpointName = "PredictLoss";
            var result = SendRequest<PredictLossResult>(endpointName, contents, true);
            return result;
        }

        public TransferRecommendationsResult GetTransferRecommendations(Principal p, TransferRecommendationsRequest transferRecommendationsRequest)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "transferRecommendationsRequest", transferRecommendationsRequest);
            const string endpointName = "GetTransferRecommendations";
            var result = SendRequest<TransferRecommendationsResult>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Unlike the other methods, this obsolete batch call sends an orgId string instead of a
        /// principal, puts the whole list of loss requests into one request, and expects a list of
        /// BulkPredictLossResult back.
        /// </summary>
        [Obsolete]
        public List<BulkPredictLossResult> BulkPredictLoss(string orgId, List<PredictLossRequest> requests)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "requests", requests);
            const string endpointName = "BulkPredictLoss";
            var result = SendRequest<List<BulkPredictLossResult>>(endpointName, contents, true);
            return result;
        }
    }
}
