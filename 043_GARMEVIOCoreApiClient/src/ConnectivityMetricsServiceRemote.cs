/*
 * Client proxy for the remote connectivity-metrics service. Its one obsolete Save method appends
 * id, orgId, userId and the isConnected flag to a dictionary from GetContents, sends it under
 * "Save", and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ninject;
using GARMEVIO.CoreApi.Client;

#region GARMEVIO.CodeGen

namespace GARMEVIO.CoreApi.Client
{
    public class ConnectivityMetricsServiceRemote : ApiClientBase, GARMEVIO.Metrics.Contracts.IConnectivityMetricsService
    {
        public ConnectivityMetricsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "ConnectivityMetricsService";
        }

		[Obsolete]
		public void Save(System.Guid id, System.String orgId, System.Guid userId, System.Boolean isConnected)
		{
			System.Collections.Generic.Dictionary<string,string> contents = GetContents();
			AppendContent(contents, "id", id);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "userId", userId);
			AppendContent(contents, "isConnected", isConnected);
			string methodName = "Save";
			SendRequest(methodName, contents, true);
		}
    }
}
#endregion
