/*
 * Defines the operations on employee API keys: create a key for an employee, enable or disable
 * one, delete one, list the caller's keys, and fetch one key's stored hash and salt by id. Every
 * member except GetEmployeeApiKey takes a Principal and carries TWExport. Create and enable pass
 * their two names in the attribute's seventh argument, while delete and list pass theirs in the
 * eighth. GetEmployeeApiKey has no Principal and no attribute.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Entities.Contracts
{
    [TWExport(null, true, true, false, false, false, null, new string[] { })]
    public interface IEmployeeApiKeysService
    {
        [TWExport(null, true, true, false, false, false, new[] { "AddManagePlatformUsers", "EditManagePlatformUsers" }, new string[] { })]
        CreateEmployeeApiKeyResult CreateEmployeeApiKey(Principal p, Guid employeeId);
        [TWExport(null, true, true, false, false, false, new[] { "AddManagePlatformUsers", "EditManagePlatformUsers" }, new string[] { })]
        void SetEmployeeApiKeyEnabled(Principal p, Guid employeeApiKeyId, bool isEnabled);
        [TWExport(null, true, true, false, false, false, null, new[] { "DeleteManagePlatformUsers" })]
        void DeleteEmployeeApiKey(Principal p, Guid employeeApiKeyId);
        [TWExport(null, true, true, false, false, false, null, new[] { "ViewManagePlatformUsers" })]
        List<EmployeeApiKeyDto> GetEmployeeApiKeys(Principal p);
        EmployeeApiKeyValidationDto GetEmployeeApiKey(Guid employeeApiKeyId);
    }
}
