/*
 * Pairs the new key's id with its secret, as CreateEmployeeApiKey returns.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class CreateEmployeeApiKeyResult
    {
        public Guid EmployeeApiKeyId { get; set; }
        public string SecretKey { get; set; }

    }
}
