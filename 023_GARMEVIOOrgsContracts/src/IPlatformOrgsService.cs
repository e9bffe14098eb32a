using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(view: true, modify: true)]
    public interface IPlatformOrgsService
    {
        /// <summary>
        /// This member adds a ReadAllAccounts responsibility on top of the view and modify flags.
        /// </summary>
        [TWExport(view: true, modify: true, responsibilities: new[] { "ReadAllAccounts" })]
        PlatformOrgDto GetPlatformOrgByWorkforceOrgId(Principal p, Guid workforceOrgId);

        List<PlatformOrgDto> GetAll();
    }
}
