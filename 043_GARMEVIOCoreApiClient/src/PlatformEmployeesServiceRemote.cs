/*
 * Client-side implementation of IPlatformEmployeesService that turns a local call into a remote
 * request: it appends the principal and workforce user id to a fresh contents collection under
 * named keys and sends them to one endpoint, returning the PlatformEmployeeDto that SendRequest
 * yields.
 */
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class PlatformEmployeesServiceRemote : ApiClientBase, IPlatformEmployeesService
    {
        public PlatformEmployeesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PlatformEmployeesService";
        }

        public PlatformEmployeeDto GetPlatformEmployeeByWorkforceUserId(Principal p, System.Guid workforceUserId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "workforceUserId", workforceUserId);
            const string endpointName = "GetPlatformEmployeeByWorkforceUserId";
            var result = SendRequest<PlatformEmployeeDto>(endpointName, contents, true);
            return result;
        }
    }
}
