/*
 * Contract for cloud redirects: a principal-scoped list of OrgCloudRedirect entries, plus listing,
 * reading and updating CloudRedirect records by id.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface ICloudRedirectService
    {
        /// <summary>
        /// Only this member, the one taking a Principal, repeats the TWExport mark.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        List<OrgCloudRedirect> GetOrgCloudRedirects(Principal principal);
        List<CloudRedirect> GetCloudRedirects();
        /// <summary>
        /// An update changes only the cloudPath of the given redirect id.
        /// </summary>
        void UpdateCloudRedirect(Guid cloudRedirectId, string cloudPath);
        CloudRedirect GetCloudRedirect(Guid cloudRedirectId);
    }
}
