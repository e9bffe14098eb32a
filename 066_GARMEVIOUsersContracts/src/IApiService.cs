/*
 * Contract for API access: listing access keys as an untyped DataTable, creating an API user for
 * an org, and checking a key string against an org.
 */
using System;
using System.Data;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public interface IApiService
    {
        DataTable ListAccessKeys();

        /// <summary>
        /// Every parameter after orgId is optional and defaults to null.
        /// </summary>
        void CreateApiUser(string orgId, Guid? entityId = null, string password = null, Guid? accessKey = null);
        bool ValidateAccessKey(string key, string orgId);
        
    }
}
