/*
 * Wraps an E.ItemType and derives from it whether the item is tracked by unit or by quantity, its
 * broader kind and a small numeric id. Each constructor maps a different input onto ItemType: a
 * letter code, the enum itself, a byte, or one of two asset-type enums. Every constructor goes
 * through the private setter, which refuses None.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class AssetInfo
    {
        private E.ItemType _itemType;

        /// <summary>
        /// Kits and both tool types are Tool, and Material is Materials. Reading this for any other
        /// ItemType throws ArgumentOutOfRangeException.
        /// </summary>
        public E.AssetKind Kind
        {
            get
            {
                switch (ItemType)
                {
                    case E.ItemType.UniqueTool:
                    case E.ItemType.QuantityTool:
                    case E.ItemType.Kit:
                        return E.AssetKind.Tool;
                    case E.ItemType.Material:
                        return E.AssetKind.Materials;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public E.ItemType ItemType
        {
            get => _itemType;
            // The setter is private, so ItemType cannot change after construction. Rejecting None
            // here guards every constructor at once.
            private set
            {
                if (value == E.ItemType.None) throw new ArgumentException();
                _itemType = value;
            }
        }

        public bool IsQuantityTracked => !IsUniquelyTracked;

        /// <summary>
        /// Only Kit and UniqueTool are uniquely tracked. IsQuantityTracked is the negation, so
        /// QuantityTool and Material are quantity tracked.
        /// </summary>
        public bool IsUniquelyTracked => ItemType == E.ItemType.Kit || ItemType == E.ItemType.UniqueTool;

        /// <summary>
        /// Maps UniqueTool to 1, QuantityTool to 2, Material to 3 and Kit to 4. Any other value
        /// maps to 0.
        /// </summary>
        public byte ItemTypeId
        {
            get
            {
                switch (ItemType)
                {
                    case E.ItemType.Kit: return 4;
                    case E.ItemType.Material: return 3;
                    case E.ItemType.QuantityTool: return 2;
                    case E.ItemType.UniqueTool: return 1;
                    default: return 0;
                }
            }
        }

        public AssetInfo(string itemType)
        {
            if (string.IsNullOrEmpty(itemType)) throw new ArgumentException();
            // Input is trimmed and upper-cased first, so " t " becomes UniqueTool. A
            // whitespace-only string passes the empty check above, trims to nothing and throws in
            // the final else.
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

        /// <summary>
        /// The byte is cast straight to E.ItemType with no range check. Only a value equal to None
        /// is rejected, by the setter.
        /// </summary>
        public AssetInfo(byte itemTypeId)
        {
            ItemType = (E.ItemType)itemTypeId;
        }

        public AssetInfo(E.AssetType assetType)
        {
            // Only the four single asset types map to an ItemType. Any other value throws
            // ArgumentException.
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
            // There is no Kit case. Only Material, QuanityTool and UniqueTool are accepted, and
            // anything else throws.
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
