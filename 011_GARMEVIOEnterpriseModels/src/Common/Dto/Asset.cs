/*
 * Pairs an inventory key with item-type information and defines asset identity for equality and
 * hashing. Kits and unique tools compare and hash by ItemId alone, so key fields other than ItemId
 * are ignored for them. All other item types compare the whole InventoryKey. AssetInfo turns
 * item-type codes, ids and asset-type enums into an ItemType and rejects None.
 */
using System;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class Asset : IEquatable<Asset>
    {
        public InventoryKey Key { get; set; }
        public AssetInfo Info { get; set; }

        public Asset() { }

        public Asset(InventoryKey key, AssetInfo info)
        {
            Key = key;
            Info = info;
        }

        /// <summary>
        /// Item types must match first, so a kit and a unique tool with the same ItemId are
        /// unequal. Info must be non-null on both sides.
        /// </summary>
        public bool Equals(Asset other)
        {
            if ((object)other == null) return false;
            if ((object)this == other) return true;
            if (Info.ItemType != other.Info.ItemType) return false;
            if (Info.IsUniquelyTracked)
            {
                // Need to test the keys with Stockpoint zeroed out, because these things can move between stockpoints
                return Key.ItemId == other.Key.ItemId;
            }
            return Key == other.Key;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Both operands are typed as object here, so this is a reference check and does not
            // recurse into operator ==.
            if (this == obj) return true;
            // Requires an exact type match, so a subclass instance never equals an Asset.
            if (obj.GetType() != typeof(Asset)) return false;
            return Equals(((Asset)obj));
        }

        /// <summary>
        /// Uniquely tracked assets hash by ItemId alone. Others hash the whole key, stockpoint included.
        /// </summary>
        public override int GetHashCode()
        {
            // A null Info falls through to hashing the full key.
            if (Info != null && Info.IsUniquelyTracked) return Key.ItemId.GetHashCode();
            return Key.GetHashCode();
        }

        public static bool operator ==(Asset left, Asset right)
        {
            // Static object.Equals handles the null and same-reference cases, then calls the
            // virtual Equals(object), which ends in Equals(Asset); two nulls compare equal.
            return Equals(left, right);
        }

        public static bool operator !=(Asset left, Asset right)
        {
            return !Equals(left, right);
        }
    }

    /// <summary>
    /// ItemType is the only stored state; the other properties are derived from it.
    /// </summary>
    public class AssetInfo
    {
        private E.ItemType _itemType;

        public E.ItemType ItemType
        {
            get { return _itemType; }
            set
            {
                // Every constructor except the parameterless one assigns through this setter, so
                // None is rejected there too.
                if (value == E.ItemType.None) throw new ArgumentException();
                _itemType = value;
            }
        }

        /// <summary>
        /// Defined as the complement, so any type other than Kit or UniqueTool counts as quantity
        /// tracked.
        /// </summary>
        public bool IsQuantityTracked { get { return !IsUniquelyTracked; } }
        public bool IsUniquelyTracked { get { return (ItemType == E.ItemType.Kit || ItemType == E.ItemType.UniqueTool); } }
        /// <summary>
        /// A cast of the enum value; the byte constructor reverses it.
        /// </summary>
        public byte ItemTypeId { get { return (byte) ItemType; } }

        public AssetInfo() { }

        public AssetInfo(string itemType)
        {
            // Example: " k " is trimmed and upper-cased to "K" and becomes Kit, while "X" throws.
            if (string.IsNullOrEmpty(itemType)) throw new ArgumentException();

            itemType = itemType.Trim().ToUpper();
            if (itemType == "T") ItemType = E.ItemType.UniqueTool;
            else if (itemType == "M") ItemType = E.ItemType.Material;
            else if (itemType == "Q") ItemType = E.ItemType.QuantityTool;
            else if (itemType == "K") ItemType = E.ItemType.Kit;
            else throw new ArgumentException();
        }

        public AssetInfo(E.ItemType itemType)
        {
            ItemType = itemType;
        }

        public AssetInfo(byte itemTypeId)
        {
            // Assigns through the setter, so an id that casts to None throws ArgumentException.
            ItemType = (E.ItemType) itemTypeId;
        }

        public AssetInfo(E.AssetType assetType)
        {
            // Only the four single-type values map to an item type; any other value throws.
            switch (assetType)
            {
                case E.AssetType.Kits:
                    ItemType = E.ItemType.Kit;
                    break;
                case E.AssetType.Materials:
                    ItemType = E.ItemType.Material;
                    break;
                case E.AssetType.QuantityTools:
                    ItemType = E.ItemType.QuantityTool;
                    break;
                case E.AssetType.UniqueTools:
                    ItemType = E.ItemType.UniqueTool;
                    break;
                default:
                    throw new ArgumentException("Must be a single type");

            }
        }

        public AssetInfo(E.SpecificAssetType specificAssetType)
        {
            // Three values map to an item type; any other value throws.
            switch (specificAssetType)
            {
                case E.SpecificAssetType.Material:
                    ItemType = E.ItemType.Material;
                    break;
                case E.SpecificAssetType.QuanityTool:
                    ItemType = E.ItemType.QuantityTool;
                    break;
                case E.SpecificAssetType.UniqueTool:
                    ItemType = E.ItemType.UniqueTool;
                    break;
                default:
                    throw new ArgumentException("Unknown SpecificAssetType");
            }
        }
    }
}
