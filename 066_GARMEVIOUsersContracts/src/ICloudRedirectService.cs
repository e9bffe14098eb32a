using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
    /// <summary>
    /// Cloud redirect paths, readable per org by the principal and editable globally.
    /// </summary>
    [TWExport(GenerateProxy = true, GenerateModel = true, GenerateBL = false)]
    public interface ICloudRedirectService
    {
        [TWExport(GenerateProxy = true, GenerateModel = true, GenerateBL = false)]
        List<OrgCloudRedirect> GetOrgCloudRedirects(Principal principal);
        List<CloudRedirect> GetCloudRedirects();
        void UpdateCloudRedirect(Guid cloudRedirectId, string cloudPath);
        CloudRedirect GetCloudRedirect(Guid cloudRedirectId);
    }
}
