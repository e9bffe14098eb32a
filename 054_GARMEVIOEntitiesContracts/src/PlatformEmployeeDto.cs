/*
 * Groups an employee's entity id with its safety-user record and an optional workforce user id.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class PlatformEmployeeDto
    {
        public Guid AssetEmployeeId { get; set; }
        public EmployeeSafetyUsers EmployeeSafetyUsers { get; set; }
        public Guid? WorkforceUserId { get; set; }
    }
}
