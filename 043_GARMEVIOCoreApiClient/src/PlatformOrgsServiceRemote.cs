/*
 * Remote proxy for IPlatformOrgsService: each method gets a fresh contents collection from the
 * base class, appends its arguments under string keys, and passes them with an endpoint name to
 * SendRequest, returning its typed result unchanged.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class PlatformOrgsServiceRemote : ApiClientBase, IPlatformOrgsService
    {
        public PlatformOrgsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PlatformOrgsService";
        }

        public PlatformOrgDto GetPlatformOrgByWorkforceOrgId(Principal p, Guid workforceOrgId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "workforceOrgId", workforceOrgId);
            const string endpointName = "GetPlatformOrgByWorkforceOrgId";
            var result = SendRequest<PlatformOrgDto>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Marked Obsolete without a message, so callers compile with a warning; GetAll appends no
        /// arguments, not even a principal, so the request carries only what GetContents supplies.
        /// </summary>
        [Obsolete]
        public List<PlatformOrgDto> GetAll()
        {
            var contents = GetContents();
            const string endpointName = "GetAll";
            var result = SendRequest<List<PlatformOrgDto>>(endpointName, contents, true);
            return result;
        }
    }
}
