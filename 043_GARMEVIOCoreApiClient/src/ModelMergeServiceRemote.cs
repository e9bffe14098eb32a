/*
 * Implements IModelMergeService as a remote client named ModelMergeService. Merge packs the
 * principal, the target id and the source ids under their parameter names and sends them as one
 * request, with no result read back.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ModelMergeServiceRemote : ApiClientBase, IModelMergeService
    {
        public ModelMergeServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ModelMergeService";
        }

        public void Merge(Principal principal, Guid masterIdToMergeInto, IEnumerable<Guid> masterIdsToMergeFrom)
        {
            var content = GetContents();
            AppendContent(content, nameof(principal), principal);
            AppendContent(content, nameof(masterIdToMergeInto), masterIdToMergeInto);
            // The sequence goes in as a single entry, and it is not checked here for being empty
            // or for containing the target id.
            AppendContent(content, nameof(masterIdsToMergeFrom), masterIdsToMergeFrom);
            var method = nameof(Merge);
            SendRequest(method, content, true);
        }
    }
}
