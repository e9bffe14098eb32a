/*
 * Identifies an inventory asset by an InventoryKey plus an AssetInfo, and defines equality so that
 * two assets must share an ItemType. Kits and unique tools then match on item id alone, while
 * quantity-tracked items must match on the whole key. The hash code follows the same split.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class Asset : IEquatable<Asset>
    {
        public InventoryKey Key { get; protected set; }

        public AssetInfo Info { get; protected set; }

        /// <summary>
        /// Uniquely tracked assets use the text of the item id Guid. All others use the key's Hash,
        /// a 40-character SHA-1 hex string.
        /// </summary>
        public string Id => Info.IsUniquelyTracked ? Key.ItemId.ToString() : Key.Hash;

        private Asset() { }

        public Asset(InventoryKey key, AssetInfo info)
        {
            Key = key;
            Info = info;
        }

        public bool Equals(Asset other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;

            if (Info.ItemType != other.Info.ItemType)
                return false;

            // Keys that differ only in owner, status, kit, entity or personal issue still count as
            // the same asset here. GetHashCode hashes only ItemId in this case so that it stays
            // consistent with this rule.
            if (Info.IsUniquelyTracked)
            {
                return Key.ItemId == other.Key.ItemId;
            }

            return Key == other.Key;
        }
        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Any Asset, a UniqueTool or any other subclass included, compares
            // through Equals(Asset).
            if (!(obj is Asset)) return false;
            return Equals((Asset)obj);
        }
        public override int GetHashCode() => Info.IsUniquelyTracked ? Key.ItemId.GetHashCode() : Key.GetHashCode();
        public static bool operator ==(Asset left, Asset right)
        {
            // Static object.Equals returns true for two nulls and false for exactly one null.
            // Otherwise it calls the Equals(object) override.
            return Equals(left, right);
        }
        public static bool operator !=(Asset left, Asset right)
        {
            return !Equals(left, right);
        }
    }
}
