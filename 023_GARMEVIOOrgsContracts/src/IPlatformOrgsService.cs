/*
 * Contract for finding an org's combined asset, safety and workforce identifiers. The lookup by
 * workforce Guid also requires the ReadAllAccounts permission.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    public interface IPlatformOrgsService
    {
        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true, permissions: new[] { "ReadAllAccounts" })]
        PlatformOrgDto GetPlatformOrgByWorkforceOrgId(Principal p, Guid workforceOrgId);

        List<PlatformOrgDto> GetAll();
    }
}
