/*
 * Implements IModelMatchWorker as a remote client named ModelMatchWorker. Its one call sends orgId
 * and priceImportIdToUpdate under their parameter names, invokes the remote Match method, and
 * reads back no result.
 */
using System;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class ModelMatchWorkerRemote : ApiClientBase, IModelMatchWorker
    {
        public ModelMatchWorkerRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ModelMatchWorker";
        }

        [Obsolete]
        public void Match(string orgId, Guid priceImportIdToUpdate)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(priceImportIdToUpdate), priceImportIdToUpdate);
            var method = nameof(Match);
            SendRequest(method, content, true);
        }
    }
}
