/*
 * Maps employees to workforce users: look up by org and employee id or by workforce user id alone,
 * insert a mapping, and get a workforce API key for a Principal. Only the org lookup carries
 * TWExport, with false flags.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Entities.Contracts
{
    [TWExport(null, true, true, false, false, false, null, new string[] { })]
    public interface IEmployeeWorkforceUsersService
    {
        [TWExport(null, false, false, false, false, false, null, new string[] { })]
        EmployeeWorkforceUser GetEmployeeWorkforceUser(string orgId, Guid twEmployeeId);
        void Insert(EmployeeWorkforceUser employeeWorkforceUser);
        EmployeeWorkforceUser GetEmployeeWorkforceUser(Guid workforceUserId);
        string GetWorkforceUserApiKey(Principal p);
    }
}
