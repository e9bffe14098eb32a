/*
 * Minimal user record: org, a string account id, entity and stockpoint Guids, and email.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class User
    {
        public string OrgId { get; set; }
        public string UserAccountId { get; set; }
        public Guid EntityId { get; set; }
        public Guid StockpointId { get; set; }
        public string Email { get; set; }
    }
}
