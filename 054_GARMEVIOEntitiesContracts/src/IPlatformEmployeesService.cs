using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.Entities.Contracts {
    [TWExport()]
    public interface IPlatformEmployeesService {
        /// <summary>
        /// Exported with org validation on and anonymous access refused; callers need the
        /// ReadAllAccounts permission.
        /// </summary>
        [TWExport(
            recursivelyValidateOrgId: true,
            requireAuthentication: true,
            useBasicAuth: false,
            useBodyAsParameter: false,
            ignoreClient: false,
            permissions: "ReadAllAccounts")]
        PlatformEmployeeDto GetPlatformEmployeeByWorkforceUserId(GARMEVIO.Users.Client.Principal p, System.Guid workforceUserId);

    }
}
