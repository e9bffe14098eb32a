/*
 * One entitlement: key, description, product tier, whether it is granted, and an optional limit.
 */
namespace GARMEVIO.Enterprise.Models.Common
{
    public class UserEntitlement
    {
        public string Key { get; set; }
        public string Description { get; set; }
        public string ProductTier { get; set; }
        public bool Entitled { get; set; }
        public int? Limit { get; set; }
    }
}
