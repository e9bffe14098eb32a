/*
 * Contract for an asset with item type, inventory key and string id, comparable for equality.
 */
using System;

using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Models.Common {
    public interface IAsset : IEquatable<IAsset> {
        ItemType ItemType { get; }
        InventoryKey Key { get; }
        String Id { get; }
    }
}
