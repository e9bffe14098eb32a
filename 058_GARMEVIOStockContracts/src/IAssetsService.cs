/*
 * Declares an exported contract that turns inventory keys into assets for an organisation, either
 * one key at a time or a list of keys at once.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IAssetsService
	{
		[TWExport("CreateKey")]
		Asset Create(string orgId, InventoryKey key);

		/// <summary>
		/// The list form takes an optional AssetType, which defaults to null.
		/// </summary>
		[TWExport("CreateKeys")]
		List<Asset> Create(string orgId, List<InventoryKey> keys, AssetType? type = default);
	}
}
