using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;


namespace GARMEVIO.Entities.Contracts {
    [TWExport()]
    public interface IPlatformEmployeesService {
        /// <summary>
        /// Exported with query interception prevented and anonymous access refused; callers need
        /// the ReadAllAccounts functional area.
        /// </summary>
        [TWExport(
            preventQueryInterception: true,
            allowAnonymous: false,
            requireUnsafe: false,
            usePostUnauthorized: false,
            returnString: false,
            functionalAreas: "ReadAllAccounts")]
        PlatformEmployeeDto GetPlatformEmployeeByWorkforceUserId(GARMEVIO.Users.Client.Principal p, System.Guid workforceUserId);

    }
}
