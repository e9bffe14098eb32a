/*
 * Identifies one inventory position by six fields: entity, item, personal-issue flag, optional
 * status code, optional kit, and owner. Two keys are equal only when all six match, and
 * GetHashCode folds in the same six fields. The nested hasher turns those fields into a
 * deterministic SHA-1 hex string, exposed as Hash, which Asset uses as the id of quantity-tracked
 * items.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GARMEVIO.Enterprise.Models.Common
{
    [Serializable]
    public class InventoryKey : IEquatable<InventoryKey>
    {
        public Guid EntityId { get; set; }
        public Guid ItemId { get; set; }
        public bool PersonalIssue { get; set; }
        public Guid? StatusCodeId { get; set; }
        public Guid? KitId { get; set; }
        public Guid OwnerId { get; set; }

        public string Hash => InvKeyHasher.Hash(this);

        public static class InvKeyHasher
        {
            /// <summary>
            /// One SHA-1 instance is shared by all callers, so ComputeHash is wrapped in a lock
            /// below. A hash algorithm instance keeps internal state and cannot be used by several
            /// threads at once.
            /// </summary>
            private static readonly SHA1 _sha = new SHA1CryptoServiceProvider();

            /// <summary>
            /// Concatenates entity, item, kit, owner, personal-issue flag and status code, in that
            /// order. This order differs from the constructor's, and changing it changes every Hash
            /// value. An absent kit or status code is rendered as "{null}".
            /// </summary>
            private static string GetRendering(InventoryKey key)
            {
                const string NoVal = "{null}";

                var kitId = key.KitId.HasValue ? key.KitId.ToString() : NoVal;
                var statusCodeId = key.StatusCodeId.HasValue ? key.StatusCodeId.ToString() : NoVal;

                var s = new StringBuilder();
                s.Append(key.EntityId);
                s.Append(key.ItemId);
                s.Append(kitId);
                s.Append(key.OwnerId);
                s.Append(key.PersonalIssue);
                s.Append(statusCodeId);

                // Guid text loses its dashes and everything is lower-cased, so True becomes
                // "true". Each Guid contributes 32 hex digits, and the whole rendering is plain
                // ASCII.
                return s.Replace("-", string.Empty).ToString().ToLower();
            }

            public static string Hash(InventoryKey key) => Hash(GetRendering(key));

            // Source: http://msdn.microsoft.com/en-us/library/system.security.cryptography.sha1.aspx
            private static string Hash(string input)
            {
                // Encoding.Default can differ between platforms, but ASCII-compatible encodings
                // produce the same bytes for this ASCII-only rendering.
                var data = Encoding.Default.GetBytes(input);
                byte[] hash;
                lock (_sha) hash = _sha.ComputeHash(data);
                // BitConverter emits upper-case pairs separated by dashes. Removing the dashes
                // leaves 40 upper-case hex characters for the 20-byte digest.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        public InventoryKey() { }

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
        /// Returns a new key with the same six values, typed as object, so callers must cast it.
        /// The values are Guids, a bool and nullable Guids, so the copy shares nothing with the
        /// original.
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

        #region Equality
        public bool Equals(InventoryKey other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            // Nullable Guids compare equal when both are null, or when both hold the same value.
            return other.EntityId.Equals(EntityId) &&
                   other.ItemId.Equals(ItemId) &&
                   other.PersonalIssue.Equals(PersonalIssue) &&
                   other.StatusCodeId.Equals(StatusCodeId) &&
                   other.KitId.Equals(KitId) &&
                   other.OwnerId.Equals(OwnerId);
        }
        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact type, so an instance of a subclass never equals a plain
            // InventoryKey through this overload.
            if (obj.GetType() != typeof(InventoryKey)) return false;
            return Equals((InventoryKey)obj);
        }

        /// <summary>
        /// Multiplies the running value by 397 and XORs in each field in turn. An absent status
        /// code or kit adds 0, which matches the null-equals-null rule in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int result;
            result = EntityId.GetHashCode();
            result = (result * 397) ^ ItemId.GetHashCode();
            result = (result * 397) ^ PersonalIssue.GetHashCode();
            result = (result * 397) ^ (StatusCodeId.HasValue ? StatusCodeId.Value.GetHashCode() : 0);
            result = (result * 397) ^ (KitId.HasValue ? KitId.Value.GetHashCode() : 0);
            result = (result * 397) ^ OwnerId.GetHashCode();
            return result;
        }

        public static bool operator ==(InventoryKey left, InventoryKey right)
        {
            // Static object.Equals handles null on either side before it calls Equals(object).
            return Equals(left, right);
        }

        public static bool operator !=(InventoryKey left, InventoryKey right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
