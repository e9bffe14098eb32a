/*
 * Summarizes entitlements: cancellation flag, optional asset and user caps, product tier, and an
 * entitlement list that starts as null.
 */
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class UserEntitlementsView
    {
        public bool ContractIsCancelled { get; set; }
        public int? MaxAssets { get; set; }
        public int? MaxUsers { get; set; }
        public string ProductTier { get; set; }
        public List<UserEntitlement> Entitlements { get; set; }
    }
}
