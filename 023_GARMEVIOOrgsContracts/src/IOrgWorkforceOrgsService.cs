/*
 * Contract that maps an org ID to a workforce org Guid. It supports lookup by either key or by
 * Principal, insert, listing, and reading and updating a per-org workforce API key.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    public interface IOrgWorkforceOrgsService
    {
        OrgWorkforceOrgDto GetOrgWorkforceOrg(string orgId);
        void Insert(OrgWorkforceOrgDto orgWorkforceOrgDto);
        /// <summary>
        /// This attribute has no arguments, unlike the interface attribute.
        /// </summary>
        [TWExport]
        OrgWorkforceOrgDto GetOrgWorkforceOrgByWorkforceOrgId(Guid workforceOrgId);
        OrgWorkforceOrgDto GetOrgWorkforceOrg(Principal p);
        List<OrgWorkforceOrgDto> GetAll();
        void UpdateWorkforceOrgApiKey(string orgId, string apiKey);
        string GetWorkforceOrgApiKey(string orgId);
    }
}
