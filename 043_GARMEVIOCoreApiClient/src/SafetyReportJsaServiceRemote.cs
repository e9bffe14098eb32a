/*
 * Proxy with a single query. It sends the principal under "p" to the route
 * "GetJsaBankTemPlateIds", whose capital P must be kept exactly, and returns the
 * JsaBankTemplateDto list from the reply unchanged. The constructor sets ServiceName first.
 */
using System.Collections.Generic;
using GARMEVIO.Jobs.Client;
using GARMEVIO.SafetyPlan.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyReportJsaServiceRemote : ApiClientBase, ISafetyReportJsaService
    {
        public SafetyReportJsaServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "SafetyReportJsaService";
        }
        public List<JsaBankTemplateDto> GetJsaBankTemPlateIds(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string route = "GetJsaBankTemPlateIds";
            var result =  SendRequest<List<JsaBankTemplateDto>>(route, content);
            return result;
        }
    }
}
