/*
 * Wraps an item type and derives from it the broad asset group, whether the item is tracked
 * individually or by quantity, and a numeric id. Constructors take the type as a code string, a
 * letter, the enum, a byte, a single asset type, or a specific asset type. Each maps to one of
 * four item types or throws. The ItemType setter rejects None, so any constructor that assigns a
 * type enforces that rule.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class AssetInfo
    {
        public AssetType AssetType
        {
            get
            {
                switch (ItemType)
                {
                    case ItemType.UniqueTool:
                    case ItemType.QuantityTool:
                    case ItemType.Kit:
                        return AssetType.Tools;
                    case ItemType.Material:
                        return AssetType.Materials;
                    default:
                        // Reached for an undefined value, such as a byte cast to a number outside
                        // the four types.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private ItemType _itemType;

        public ItemType ItemType
        {
            get => _itemType;

            set
            {
                // Only None is rejected; undefined enum values pass and fail later in AssetType.
                if (value == ItemType.None) throw new ArgumentException();
                _itemType = value;
            }
        }

        /// <summary>
        /// True for quantity tools and materials, the types that are not kits or unique tools.
        /// </summary>
        public bool IsQuantityTracked => !IsUniquelyTracked;

        public bool IsUniquelyTracked => ItemType == ItemType.Kit || ItemType == ItemType.UniqueTool;

        /// <summary>
        /// The same numbering that the byte constructor casts back.
        /// </summary>
        public byte ItemTypeId => (byte)ItemType;

        public AssetInfo()
        {
        }

        public AssetInfo(string itemType)
        {
            // Whitespace-only input passes this check, then becomes empty after trimming and fails
            // the switch.
            if (string.IsNullOrEmpty(itemType)) throw new ArgumentException();

            // Normalized so that " q " becomes "Q" and maps to a quantity tool, and "Kit" matches
            // "KIT".
            itemType = itemType.Trim().ToUpperInvariant();
            switch (itemType)
            {
                case "T":
                case "1":
                case "UNIQUETOOL":
                    ItemType = ItemType.UniqueTool;
                    break;
                case "Q":
                case "2":
                case "QUANTITYTOOL":
                    ItemType = ItemType.QuantityTool;
                    break;
                case "M":
                case "3":
                case "MATERIAL":
                    ItemType = ItemType.Material;
                    break;
                case "K":
                case "4":
                case "KIT":
                    ItemType = ItemType.Kit;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        public AssetInfo(char itemType)
        {
            // Case-sensitive and letter-only, unlike the string constructor: 'k' and '4' both
            // throw.
            switch (itemType)
            {
                case 'T':
                    ItemType = ItemType.UniqueTool;
                    break;
                case 'Q':
                    ItemType = ItemType.QuantityTool;
                    break;
                case 'M':
                    ItemType = ItemType.Material;
                    break;
                case 'K':
                    ItemType = ItemType.Kit;
                    break;
                default: throw new ArgumentException();
            }
        }

        public AssetInfo(ItemType itemType)
        {
            ItemType = itemType;
        }

        public AssetInfo(byte itemTypeId)
        {
            // Any byte is cast; only a value equal to None throws, so undefined values are stored
            // and fail later in AssetType.
            ItemType = (ItemType)itemTypeId;
        }

        public AssetInfo(AssetType assetType)
        {
            // Only these four exact members match; combined flag values fall to the exception.
            switch (assetType)
            {
                case AssetType.Kits: ItemType = ItemType.Kit; break;
                case AssetType.Materials: ItemType = ItemType.Material; break;
                case AssetType.QuantityTools: ItemType = ItemType.QuantityTool; break;
                case AssetType.UniqueTools: ItemType = ItemType.UniqueTool; break;
                default: throw new ArgumentException("Must be a single type");
            }
        }

        public AssetInfo(SpecificAssetType specificAssetType)
        {
            // There is no kit case, so only three item types can come from a specific asset type.
            switch (specificAssetType)
            {
                case SpecificAssetType.Material: ItemType = ItemType.Material;break;
                case SpecificAssetType.QuanityTool: ItemType = ItemType.QuantityTool;break;
                case SpecificAssetType.UniqueTool: ItemType = ItemType.UniqueTool;break;
                default: throw new ArgumentException("Unknown SpecificAssetType");
            }
        }
    }
}
