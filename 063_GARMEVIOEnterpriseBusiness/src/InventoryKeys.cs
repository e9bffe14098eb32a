/*
 * Static helpers that pass inventory keys to the resolved keys adapter, which returns an id for a
 * key or a key for a hash string.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryKeys
    {
        /// <summary>
        /// Builds a key in which the entity is also the owner, with no status code and personal
        /// issue turned off.
        /// </summary>
        public static Guid LazyLookupKey_Material(Guid itemId, Guid entityId, Guid? kitId)
        {
            return LazyLookupKey(new InventoryKey(
                entityId: entityId, itemId: itemId, personalIssue: false,
                statusCodeId: null, kitId: kitId, ownerId: entityId));
        }

        public static Guid LazyLookupKey(InventoryKey key)
        {
            return Ioc.Resolve<IInventoryKeysAdapter>().LazyLookupKey(key);
        }

        public static InventoryKey GetInventoryKey(string invKeyHash)
        {
            return Ioc.Resolve<IInventoryKeysAdapter>().GetInventoryKey(invKeyHash);
        }
    }
}
