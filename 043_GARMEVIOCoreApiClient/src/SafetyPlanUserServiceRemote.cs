/*
 * Sends one request to the remote user service with the principal under "p" and the plan header id
 * under "headerId", returning the UserInfoDto from SendRequest<UserInfoDto>.
 */
using System;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyPlanUserServiceRemote : ApiClientBase, ISafetyPlanUserService
    {
        public SafetyPlanUserServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanUserService";
        }

        public UserInfoDto GetCreatedOrLastModifiedByDetailsForPlan(Principal p, Guid headerId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "headerId", headerId);
            // The operation name is a literal string, not derived from the C# method name, so
            // renaming one does not rename the other.
            const string method = "GetCreatedOrLastModifiedByDetailsForPlan";
            var response = SendRequest<UserInfoDto>(method, contents, true);

            return response;
        }
    }
}
