/*
 * Defines how an employee is linked to user accounts in separate applications, with the
 * application given as an int code. It can read and save the raw id record by org and employee,
 * read or create the detailed view, link a user by username and password or by an existing user
 * id, unlink, and set all eight active flags at once.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Entities.Contracts
{
    [TWExport(null, true, true, false, false, false, null, new string[] { })]
    public interface IEmployeeSafetyUsersService
    {
        // Exported with false in the attribute's second and third arguments and takes an orgId
        // instead of a Principal, while the other exported members here pass true.
        [TWExport(null, false, false, false, false, false, null, new string[] { })]
        EmployeeSafetyUsers GetEmployeeSafetyUsers(string orgId, Guid twEmployeeId);
        void Save(EmployeeSafetyUsers employeeSafetyUsers);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        EmployeeSafetyUsersDetails GetEmployeeSafetyUsersDetails(Principal p, Guid twEmployeeId);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        EmployeeSafetyUsersDetails CreateEmployeeSafetyUsers(Principal p, Guid twEmployeeId);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        int? LinkSafetyUser(Principal p, Guid twEmployeeId, int application, string username, string password);
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        bool UnlinkSafetyUser(Principal p, Guid twEmployeeId, int application);
        // Takes one non-nullable bool per application, in the same order as the groups in
        // EmployeeSafetyUsersDetails, so every call sets all eight flags.
        [TWExport(null, true, true, false, false, false, null, new string[] { })]
        void UpdateSafetyUserStatuses(Principal p, Guid twEmployeeId, bool inspectionUserIsActive, bool formsUserIsActive, bool incidentUserIsActive, bool jsaUserIsActive, bool observationsUserIsActive, bool safetyScanUserIsActive, bool adminUserIsActive, bool trainingUserIsActive);
        // Overload that takes an existing user id instead of username and password; it has no
        // TWExport attribute, unlike the credential overload.
        int? LinkSafetyUser(Principal p, Guid twEmployeeId, int application, int userId);
    }
}
