/*
 * Adds value semantics to the six identity fields inherited from the key DTO. Two keys are equal
 * when entity, item, owner, personal-issue flag, status code and kit all match, and the hash
 * combines the same six fields so the type works as a dictionary key. InventoryKeyId and Hash play
 * no part in equality, hashing, cloning or ToString.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    [Serializable]
    public class InventoryKey : InventoryKeyDto, IEquatable<InventoryKey>
    {
        public InventoryKey()
        {
        }

        /// <summary>
        /// Owner comes third here and the flag and optional ids default. The next constructor takes
        /// the same values with owner last.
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
        /// Copies only the six identity fields, leaving InventoryKeyId and Hash null. It returns
        /// object, so callers must cast.
        /// </summary>
        public object Clone()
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
            return $"entityId = {EntityId}, itemId  = {ItemId}, personalIssue = {PersonalIssue}, statusCodeId = {(StatusCodeId.HasValue ? StatusCodeId.Value.ToString() : "null")}, kitId = {(KitId.HasValue ? KitId.Value.ToString() : "null")},  ownerId = {OwnerId}";
        }

        public bool Equals(InventoryKey other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Nullable ids compare equal when both are null, or when both hold the same Guid.
            return other.EntityId.Equals(EntityId) && other.ItemId.Equals(ItemId) &&
                   other.PersonalIssue.Equals(PersonalIssue) && other.StatusCodeId.Equals(StatusCodeId) &&
                   other.KitId.Equals(KitId) && other.OwnerId.Equals(OwnerId);
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type test, so an instance of a derived class never equals a plain
            // InventoryKey, even with matching fields.
            if (obj.GetType() != typeof(InventoryKey)) return false;
            return Equals((InventoryKey) obj);
        }

        /// <summary>
        /// Each step multiplies by 397 and XORs in the next field; unchecked lets overflow wrap. If
        /// EntityId and ItemId both hashed to 1, the second step gives 1*397 ^ 1 = 396. A null id
        /// adds 0.
        /// </summary>
        public override int GetHashCode()
        {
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
            // This calls the static object.Equals, so two nulls compare equal and one null
            // compares unequal, before the virtual Equals runs.
            return Equals(left, right);
        }

        public static bool operator !=(InventoryKey left, InventoryKey right)
        {
            return !Equals(left, right);
        }

         }
}
