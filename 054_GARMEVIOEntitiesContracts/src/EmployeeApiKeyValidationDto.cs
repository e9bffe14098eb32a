/*
 * Holds a key's id and employee with its stored SecretKeyHash and SecretKeySalt, as
 * GetEmployeeApiKey returns.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EmployeeApiKeyValidationDto
    {
        public Guid EmployeeApiKeyId { get; set; }
        public Guid EmployeeId { get; set; }
        public string SecretKeyHash { get; set; }
        public string SecretKeySalt { get; set; }
    }
}
