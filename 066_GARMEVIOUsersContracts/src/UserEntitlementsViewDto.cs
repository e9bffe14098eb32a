/*
 * Entitlement summary: a cancellation flag and a contract-type flag, asset and user caps, the
 * product tier, and the per-key entitlement list.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Entities.Contracts;
namespace GARMEVIO.Users.Contracts
{
    public class UserEntitlementsViewDto
    {
        public bool ContractIsCancelled { get; set; }
        public bool IsSageContract { get; set; }
        public int MaxAssets { get; set; }
        public int MaxNonEquipmentAssets { get; set; }
        public int MaxEquipmentAssets { get; set; }
        /// <summary>
        /// MaxUsers is nullable while the asset caps are plain ints.
        /// </summary>
        public int? MaxUsers { get; set; }
        public string ProductTier { get; set; }
        
        /// <summary>
        /// Entitlements has no initializer and is null until assigned.
        /// </summary>
        public List<UserEntitlementDto> Entitlements { get; set; } 
    }
}
