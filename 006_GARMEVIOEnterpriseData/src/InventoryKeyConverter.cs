/*
 * Copies inventory key fields between the enterprise-model InventoryKey and the stock contract's
 * InventoryKey and InventoryKeyDto. EntityId, ItemId, PersonalIssue, StatusCodeId, KitId and
 * OwnerId are copied in both directions. Hash is only written toward the contract types; the
 * conversions into the model never set it.
 */
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Data
{
    public static class InventoryKeyConverter
    {
        /// <summary>
        /// Hash is not copied, so the model key gets no Hash from this conversion.
        /// </summary>
        public static InventoryKey Convert(GARMEVIO.Stock.Contracts.InventoryKey key)
        {
            return new InventoryKey
            {
                EntityId = key.EntityId,
                ItemId = key.ItemId,
                PersonalIssue = key.PersonalIssue,
                StatusCodeId = key.StatusCodeId,
                KitId = key.KitId,
                OwnerId = key.OwnerId
            };
        }

        /// <summary>
        /// Hash is taken from the model key, along with the six identifying fields.
        /// </summary>
        public static GARMEVIO.Stock.Contracts.InventoryKey Convert(InventoryKey key)
        {
            return new GARMEVIO.Stock.Contracts.InventoryKey
            {
                EntityId = key.EntityId,
                ItemId = key.ItemId,
                PersonalIssue = key.PersonalIssue,
                StatusCodeId = key.StatusCodeId,
                KitId = key.KitId,
                OwnerId = key.OwnerId,
                Hash = key.Hash
            };
        }

        /// <summary>
        /// Same mapping as the first overload; the compiler picks between them by the argument's
        /// static type.
        /// </summary>
        public static InventoryKey Convert(GARMEVIO.Stock.Contracts.InventoryKeyDto key)
        {
            return new InventoryKey
            {
                EntityId = key.EntityId,
                ItemId = key.ItemId,
                PersonalIssue = key.PersonalIssue,
                StatusCodeId = key.StatusCodeId,
                KitId = key.KitId,
                OwnerId = key.OwnerId
            };
        }

        /// <summary>
        /// Named apart from Convert because Convert(InventoryKey) already returns the contract key,
        /// and C# cannot overload on return type alone.
        /// </summary>
        public static GARMEVIO.Stock.Contracts.InventoryKeyDto ConvertToKeyDto(InventoryKey key)
        {
            return new GARMEVIO.Stock.Contracts.InventoryKeyDto
            {
                EntityId = key.EntityId,
                ItemId = key.ItemId,
                PersonalIssue = key.PersonalIssue,
                StatusCodeId = key.StatusCodeId,
                KitId = key.KitId,
                OwnerId = key.OwnerId,
                Hash = key.Hash
            };
        }
    }
}
