/*
 * One entitlement: its key, description, product tier, an Entitled flag and a nullable limit.
 */
using GARMEVIO.Library.Export;

namespace GARMEVIO.Users.Contracts
{
    public class UserEntitlementDto
    {
        public string Key { get; set; }
        public string Description { get; set; }
        public string ProductTier { get; set; }
        public bool Entitled { get; set; }
        public int? Limit { get; set; }
    }
}
