/*
 * Links an org's employee entity id to a workforce user id; Insert stores it and either id can
 * look it up.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EmployeeWorkforceUser
    {
        public string OrgId { get; set; }
        public Guid AssetEmployeeId { get; set; }
        public Guid WorkforceUserId { get; set; }
    }
}
