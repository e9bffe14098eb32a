/*
 * Defines one Asset subclass per item type. Each constructor runs the base constructor and then
 * throws AssetTypeException unless the given AssetInfo has the matching ItemType. As a result, a
 * constructed instance agrees with its Info.
 */
namespace GARMEVIO.Enterprise.Models.Common
{
    public class UniqueTool : Asset
    {
        public UniqueTool(InventoryKey key, AssetInfo info) : base(key, info)
        {
            // The check runs after base(key, info) has stored both values. A mismatch therefore
            // throws before the caller ever receives the object.
            if (info.ItemType != E.ItemType.UniqueTool)
                throw new AssetTypeException();
            Key = key;
            Info = info;
        }
    }
    public class QuantityTool : Asset
    {
        public QuantityTool(InventoryKey key, AssetInfo info) : base(key, info)
        {
            if (info.ItemType != E.ItemType.QuantityTool) throw new AssetTypeException();
            Key = key;
            Info = info;
        }
    }
    public class Material : Asset
    {
        public Material(InventoryKey key, AssetInfo info) : base(key, info)
        {
            if (info.ItemType != E.ItemType.Material) throw new AssetTypeException();
            Key = key;
            Info = info;
        }
    }
    public class Kit : Asset
    {
        public Kit(InventoryKey key, AssetInfo info) : base(key, info)
        {
            if (info.ItemType != E.ItemType.Kit) throw new AssetTypeException();
            Key = key;
            Info = info;
        }
    }
}
