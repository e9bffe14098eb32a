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
        All = AllToolsAndMaterials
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
        Materials
    }
}
