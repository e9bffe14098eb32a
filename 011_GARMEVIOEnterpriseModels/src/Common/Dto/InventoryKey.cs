/*
 * A value-style key over the six identifying fields inherited from InventoryKeyDto: entity, item,
 * personal-issue flag, optional status code, optional kit and owner. Equality, hashing and
 * ToString use only those six and ignore InventoryKeyId and Hash. Two keys that differ only in
 * those two values therefore compare equal and hash alike.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    [Serializable]
    public class InventoryKey : InventoryKeyDto, IEquatable<InventoryKey>
    {
        public InventoryKey()
        {

        }
        /// <summary>
        /// This constructor takes the owner third and defaults the rest. For example, new
        /// InventoryKey(e, i, o) gives a key with personalIssue false and no status code or kit.
        /// </summary>
        public InventoryKey(Guid entityId, Guid itemId, Guid ownerId, bool personalIssue = false, Guid? statusCodeId = null, Guid? kitId = null)
        {
            EntityId = entityId;
            ItemId = itemId;
            PersonalIssue = personalIssue;
            StatusCodeId = statusCodeId;
            KitId = kitId;
            OwnerId = ownerId;
        }

        public InventoryKey(Guid entityId, Guid itemId, bool personalIssue, Guid? statusCodeId, Guid? kitId, Guid ownerId)
        {
            EntityId = entityId;
            ItemId = itemId;
            PersonalIssue = personalIssue;
            StatusCodeId = statusCodeId;
            KitId = kitId;
            OwnerId = ownerId;
        }

        /// <summary>
        /// Returns a new key with only the six key fields copied; InventoryKeyId and Hash stay at
        /// their defaults in the copy.
        /// </summary>
        public  object Clone()
        {
            return new InventoryKey
            {
                EntityId = EntityId,
                ItemId = ItemId,
                PersonalIssue = PersonalIssue,
                StatusCodeId = StatusCodeId,
                KitId = KitId,
                OwnerId = OwnerId
            };
        }

        public override string ToString()
        {
            return
                $"entityId = {EntityId}, itemId  = {ItemId}, personalIssue = {PersonalIssue}, statusCodeId = {(StatusCodeId.HasValue ? StatusCodeId.Value.ToString() : "null")}, kitId = {(KitId.HasValue ? KitId.Value.ToString() : "null")},  ownerId = {OwnerId}";
        }

        public bool Equals(InventoryKey other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return other.EntityId.Equals(EntityId) &&
                   other.ItemId.Equals(ItemId) &&
                   other.PersonalIssue.Equals(PersonalIssue) &&
                   other.StatusCodeId.Equals(StatusCodeId) &&
                   other.KitId.Equals(KitId) &&
                   other.OwnerId.Equals(OwnerId);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Requires an exact type match, so an instance of a subclass never equals an
            // InventoryKey through this overload.
            if (obj.GetType() != typeof(InventoryKey))
                return false;

            return Equals((InventoryKey)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-by-397 fold wrap on overflow instead of throwing. A null
            // status code or kit contributes 0.
            unchecked
            {
                var hashCode = EntityId.GetHashCode();
                hashCode = (hashCode * 397) ^ ItemId.GetHashCode();
                hashCode = (hashCode * 397) ^ PersonalIssue.GetHashCode();
                hashCode = (hashCode * 397) ^ (StatusCodeId.HasValue ? StatusCodeId.Value.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (KitId.HasValue ? KitId.Value.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ OwnerId.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(InventoryKey left, InventoryKey right)
        {
            // This resolves to static object.Equals, which returns true for two nulls and false
            // when only one side is null. Otherwise it calls the Equals(object) override, so the
            // null check in Equals(InventoryKey) passes through here without recursing.
            return Equals(left, right);
        }

        public static bool operator !=(InventoryKey left, InventoryKey right)
        {
            return !Equals(left, right);
        }
    }
}
