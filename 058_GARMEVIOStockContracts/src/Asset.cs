/*
 * Pairs an inventory key with its item type info and decides when two assets are the same. Item
 * types must match first; then kits and unique tools compare by item id alone, while other types
 * compare whole keys.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class Asset : IEquatable<Asset>
    {
        public InventoryKey Key { get; set; }

        public AssetInfo Info { get; set; }

        public Asset()
        {
        }

        public Asset(InventoryKey key, AssetInfo info)
        {
            Key = key;
            Info = info;
        }

        public bool Equals(Asset other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Reads Info on both sides, so both assets need Info set before comparing.
            if (Info.ItemType != other.Info.ItemType) return false;
            // For kits and unique tools, differences elsewhere in the key are ignored.
            if (Info.IsUniquelyTracked) return Key.ItemId == other.Key.ItemId;
            return Key == other.Key;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a subclass never equals an Asset here.
            return obj.GetType() == typeof(Asset) && Equals((Asset)obj);
        }

        /// <summary>
        /// Hashes the item id alone, since both equality rules require matching item ids.
        /// </summary>
        public override int GetHashCode() => Key.ItemId.GetHashCode();

        /// <summary>
        /// Goes through static object.Equals, which handles a null on either side before calling
        /// the virtual Equals.
        /// </summary>
        public static bool operator ==(Asset left, Asset right) => Equals(left, right);

        public static bool operator !=(Asset left, Asset right) => !Equals(left, right);
    }
}
