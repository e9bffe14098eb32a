/*
 * Client-side proxy for a remote service whose name is set in the constructor. Every method
 * follows one pattern: it takes a fresh content object from GetContents, adds each argument under
 * a literal key through AppendContent, and passes the content with a constant action name to
 * SendRequest, returning the typed response when there is one. The class declares no fields, and
 * the URL and token go straight to the base class. Each call is therefore a separate request, and
 * the methods can be called in any order.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class OrgWorkforceOrgsServiceRemote : ApiClientBase, IOrgWorkforceOrgsService
    {
        public OrgWorkforceOrgsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is assigned in the constructor body, which runs after the base
            // constructor, so the base constructor itself runs before this value is set.
            this.ServiceName = "OrgWorkforceOrgsService";
        }

        [Obsolete]
        public OrgWorkforceOrgDto GetOrgWorkforceOrg(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "GetOrgWorkforceOrg";
            var response = this.SendRequest<OrgWorkforceOrgDto>(action,content);
            return response;
        }

        [Obsolete]
        public void Insert(OrgWorkforceOrgDto orgWorkforceOrgDto)
        {
            var content = GetContents();
            AppendContent(content, "orgWorkforceOrgDto", orgWorkforceOrgDto);
            const string action = "Insert";
            this.SendRequest(action,content);
        }

        /// <summary>
        /// This is the only method here without the Obsolete attribute.
        /// </summary>
        public OrgWorkforceOrgDto GetOrgWorkforceOrgByWorkforceOrgId(Guid workforceOrgId)
        {
            var content = GetContents();
            AppendContent(content, "workforceOrgId", workforceOrgId);
            const string action = "GetOrgWorkforceOrgByWorkforceOrgId";
            // This is the only call in this class that passes a third argument, false, to
            // SendRequest. Its effect is decided in the base class, so keep it when editing this
            // method.
            var response = this.SendRequest<OrgWorkforceOrgDto>(action,content, false);
            return response;
        }

        [Obsolete]
        public OrgWorkforceOrgDto GetOrgWorkforceOrg(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string action = "GetOrgWorkforceOrg";
            var response = this.SendRequest<OrgWorkforceOrgDto>(action,content);
            return response;
        }

        [Obsolete]
        public List<OrgWorkforceOrgDto> GetAll()
        {
            var content = GetContents();
            const string action = "GetAll";
            var response = this.SendRequest<List<OrgWorkforceOrgDto>>(action,content);
            return response;
        }

        [Obsolete]
        public void UpdateWorkforceOrgApiKey(string orgId, string apiKey)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "apiKey", apiKey);
            const string action = "UpdateWorkforceOrgApiKey";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public string GetWorkforceOrgApiKey(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "GetWorkforceOrgApiKey";
            var response = this.SendRequest<string>(action,content);
            return response;
        }
    }
}
