/*
 * Queries the remote database status service for three yes-or-no checks. Each method sends a
 * request with no appended arguments and reads back a bool.
 */
using GARMEVIO.Metrics.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class DatabaseStatusServiceRemote : ApiClientBase, IDatabaseStatusService
    {
        public DatabaseStatusServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "DatabaseStatusService";
        }


        public bool IsDatabaseUpsized()
        {
            var contents = GetContents();
            var functionName = "IsDatabaseUpsized";
            // Unlike the calls in the other clients, these pass false as a third argument to
            // SendRequest, and ApiClientBase decides what that flag does.
            var response = SendRequest<bool>(functionName, contents, false);
            return response;
        }


        public bool IsDatabaseDownsized()
        {
            var contents = GetContents();
            var functionName = "IsDatabaseDownsized";
            var response = SendRequest<bool>(functionName, contents, false);
            return response;
        }


        public bool DidNightlyIndexJobSucceed()
        {
            var contents = GetContents();
            var functionName = "DidNightlyIndexJobSucceed";
            var response = SendRequest<bool>(functionName, contents, false);
            return response;
        }
    }
}
