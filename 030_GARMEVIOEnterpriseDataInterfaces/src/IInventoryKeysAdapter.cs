/*
 * Maps an InventoryKey to a Guid, and reads an InventoryKey back from a string hash.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IInventoryKeysAdapter
	{
        Guid LazyLookupKey(InventoryKey key);
        InventoryKey GetInventoryKey(string invKeyHash);
	}
}
