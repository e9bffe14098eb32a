/*
 * Builds Asset objects from inventory keys, either singly or for a list, returning a list.
 */
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IAssetFactoryAdapter
	{
        Asset Create(InventoryKey key);
        List<Asset> Create(List<InventoryKey> keys);
	}
}
