/*
 * Declares the exported contract that pairs an org ID with a safety account ID. It offers lookup
 * by org ID, account ID or Principal, plus insert, listing and delete.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    public interface IOrgAccountsService
    {
        OrgAccountDto GetOrgAccount(string orgId);
        void Insert(OrgAccountDto orgAccountDto);
        /// <summary>
        /// This attribute has no arguments, unlike the interface attribute, which sets
        /// authentication and org-ID validation.
        /// </summary>
        [TWExport]
        OrgAccountDto GetOrgAccountByAccountId(int accountId);
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        OrgAccountDto GetOrgAccount(Principal p);
        List<OrgAccountDto> GetAll();
        void DeleteOrgAccount(OrgAccountDto orgAccountDto);
    }
}
