/*
 * Implements IOrgAccountsService by passing each call's arguments, under literal keys, with a
 * method-name literal to the inherited SendRequest, and returning its result unchanged. The
 * Principal and account-id lookups are not obsolete. The orgId lookup, Insert, GetAll and
 * DeleteOrgAccount are marked [Obsolete].
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Orgs.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class OrgAccountsServiceRemote : ApiClientBase, IOrgAccountsService
    {
        public OrgAccountsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "OrgAccountsService";
        }


        [Obsolete]
        public OrgAccountDto GetOrgAccount(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);

            var method = "GetOrgAccount";
            var result = SendRequest<OrgAccountDto>(method, contents, true);

            return result;
        }


        [Obsolete]
        public void Insert(OrgAccountDto orgAccountDto)
        {
            var contents = GetContents();
            AppendContent(contents, "orgAccountDto", orgAccountDto);

            var method = "Insert";
            SendRequest(method, contents, true);
        }


        public OrgAccountDto GetOrgAccountByAccountId(int accountId)
        {
            var contents = GetContents();
            AppendContent(contents, "accountId", accountId);

            var method = "GetOrgAccountByAccountId";
            // This is the only SendRequest call in these classes with false as the third argument;
            // every other call passes true. Copying a neighbouring method's call here would change
            // that argument.
            var result = SendRequest<OrgAccountDto>(method, contents, false);

            return result;
        }


        /// <summary>
        /// Shares the "GetOrgAccount" method-name literal with the obsolete orgId overload; the two
        /// requests differ only in the key, "p" versus "orgId".
        /// </summary>
        public OrgAccountDto GetOrgAccount(GARMEVIO.Users.Client.Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);

            var method = "GetOrgAccount";
            var result = SendRequest<OrgAccountDto>(method, contents, true);

            return result;
        }


        [Obsolete]
        public List<OrgAccountDto> GetAll()
        {
            // No AppendContent call follows, so GetAll sends the contents object exactly as
            // GetContents returned it.
            var contents = GetContents();

            var method = "GetAll";
            var result = SendRequest<List<OrgAccountDto>>(method, contents, true);

            return result;
        }


        [Obsolete]
        public void DeleteOrgAccount(OrgAccountDto orgAccountDto)
        {
            var contents = GetContents();
            AppendContent(contents, "orgAccountDto", orgAccountDto);

            var method = "DeleteOrgAccount";
            SendRequest(method, contents, true);
        }


    }
}
