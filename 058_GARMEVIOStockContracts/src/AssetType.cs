using System;

namespace GARMEVIO.Stock.Contracts {
    /// <summary>
    /// Kinds of assets, combinable as flags
    /// </summary>
    [Flags]
    public enum AssetType {
        None = 0,
        Materials = 1,
        UniqueTools = 2,
        QuantityTools = 4,
        Kits = 8,
        Masters = 16,
        /// <summary>
        /// Tools is 2 | 4 | 8 = 14, so AllToolsAndMaterials and All are both 15.
        /// </summary>
        Tools = UniqueTools | QuantityTools | Kits,
        AllToolsAndMaterials = Tools | Materials,
        All = AllToolsAndMaterials,
        Both = 32,
        Instance = 64,
        Tool = 128,
        KitParent = 256,
        Material = 512,
        UsingToolRequest = 1024,
        Consumable = 2048,
        Equipment = 4096,
        Instrument = 8192,
        Kit = 16384,
        Machine = 32768,
        Miscellaneous = 65536,
        Vehicle = 131072,
        Part = 262144,
        Bulk = 524288
    }

    /// <summary>
    /// With the new browser view concept, we only really care about tools and materials but you can never count on tiresome web service consumers
    /// for sticking to the happy path
    /// </summary>
    public enum AssetKind : byte {
        /// <summary>
        /// Stored as a byte, so All is 0 and the default value.
        /// </summary>
        All,
        Tool,
        Materials,
        Equipment,
        Asset,
        Item,
        FixedAsset
    }
}
