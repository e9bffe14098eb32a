/*
 * Client-side proxy for the remote cycle count service: each method gathers its arguments into a
 * fresh contents object, names the remote function, and hands both to the inherited SendRequest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class CycleCountServiceRemote : ApiClientBase, ICycleCountService
    {
        public CycleCountServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "CycleCountService";
        }


        /// <summary>
        ///     Get CycleCount by id.
        /// </summary>
        [Obsolete]
        public List<CycleCountDto> GetCycleCounts(string orgId, Guid[] ids)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "ids", ids);
            var functionName = "GetCycleCounts";
            var response = SendRequest<List<CycleCountDto>>(functionName, contents);
            return response;
        }


        /// <summary>
        ///     Updates the cyclecount based off the dataset provided.
        /// </summary>
        [Obsolete]
        public void Update(DataSet ds)
        {
            var contents = GetContents();
            // The DataSet goes through AppendDataSet rather than AppendContent, the only argument
            // in these cycle count calls appended that way.
            AppendDataSet(contents, "ds", ds);
            var functionName = "Update";
            // The non-generic SendRequest is used because Update returns nothing.
            SendRequest(functionName, contents);
        }
    }
}
